// Stand-in for the runtime's file access (ISAM files), which can't be had here: it opens a file
// spec, translating a leading logical name (DAT:customer.ism) through the logical names that
// s_setlog defined, and reads the file's fixed-length records in order.
using System;
using System.IO;

namespace Synergex.SynergyDE
{
    public sealed class IsamFile : IDisposable
    {
        private readonly FileStream mStream;

        public IsamFile(string fileSpec)
        {
            mStream = new FileStream(translate(fileSpec), FileMode.Open, FileAccess.Read);
        }

        /// <summary>The path that a file spec names; a logical name of one character is taken for a drive.</summary>
        private static string translate(string fileSpec)
        {
            int colon = fileSpec.IndexOf(':');
            string value = colon > 1 ? Environment.GetEnvironmentVariable(fileSpec.Substring(0, colon)) : null;
            return value == null ? fileSpec : Path.Combine(value, fileSpec.Substring(colon + 1));
        }

        /// <summary>Reads the next record into record; false at the end of the file.</summary>
        public bool Read(byte[] record)
        {
            int read = 0, count;
            while (read < record.Length && (count = mStream.Read(record, read, record.Length - read)) > 0)
                read += count;
            return read == record.Length;
        }

        public void Dispose()
        {
            mStream.Dispose();
        }
    }
}
