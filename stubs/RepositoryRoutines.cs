// Stand-in for the runtime's repository routines, which read a repository's main and text files
// (rpsmain.ism, rpstext.ism) and can't be had here. It reads a repository kept as two plain text
// files, at the paths that the logical names RPSMFIL and RPSTFIL hold; README describes them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Synergex.SynergyDE
{
    public sealed class RepositoryRoutines : IDisposable
    {
        /// <summary>fi_class values for a decimal date or time.</summary>
        public const int DateClass = 1, TimeClass = 2;

        private List<string[]> mMain;
        private Dictionary<string, string> mTexts;

        public RepositoryRoutines()
        {
            mMain = File.ReadAllLines(logicalPath("RPSMFIL"))
                .Select(line => line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                .Where(tokens => tokens.Length > 0 && !tokens[0].StartsWith("#")).ToList();
            mTexts = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(logicalPath("RPSTFIL")))
            {
                string[] parts = line.Trim().Split(new[] { ' ', '\t' }, 2);
                if (parts[0].Length > 0 && !parts[0].StartsWith("#"))
                    mTexts[parts[0]] = parts.Length > 1 ? parts[1].Trim() : "";
            }
        }

        private static string logicalPath(string logical)
        {
            string path = Environment.GetEnvironmentVariable(logical);
            if (string.IsNullOrEmpty(path))
                throw new InvalidOperationException(string.Format("Logical name {0} is not defined.", logical));
            return path;
        }

        private List<string[]> lines(string keyword, string structure)
        {
            if (mMain == null)
                throw new ObjectDisposedException("RepositoryRoutines");
            string current = null;
            List<string[]> result = new List<string[]>();
            foreach (string[] tokens in mMain)
            {
                if (tokens[0] == "STRUCTURE")
                    current = tokens[1];
                if (tokens[0] == keyword && (structure == null || current == structure))
                    result.Add(tokens);
            }
            return result;
        }

        /// <summary>Structure names in repository order.</summary>
        public string[] StructureNames() => lines("STRUCTURE", null).Select(t => t[1]).ToArray();

        /// <summary>A structure's file type and data file spec ("" when it has none).</summary>
        public string[] StructureFile(string structure)
        {
            string[] tokens = lines("STRUCTURE", structure).First();
            return tokens.Skip(2).Select(token => token == "-" ? "" : token).ToArray();
        }

        /// <summary>Field names of a structure in order.</summary>
        public string[] FieldNames(string structure) => lines("FIELD", structure).Select(t => t[1]).ToArray();

        /// <summary>
        /// Writes a field's attributes into its 355-byte field information record: sequence number
        /// (offset 0), position (7), overlaid field (12), type (86), class (87), enumeration number
        /// (89), size (92) and precision (97).
        /// </summary>
        public void FieldInfo(string structure, string field, AlphaDesc record)
        {
            List<string[]> fields = lines("FIELD", structure);
            int index = fields.FindIndex(t => t[1] == field);
            string[] tokens = fields[index];
            nint p = record.Pointer + record.Offset;
            new DecimalDesc(p, 0, 3).Value = index + 1;
            new DecimalDesc(p, 7, 5).Value = int.Parse(tokens[5]);
            new AlphaDesc(p, 12, 30).Value = tokens[7] == "-" ? "" : tokens[7];
            new AlphaDesc(p, 86, 1).Value = tokens[2];
            new DecimalDesc(p, 87, 2).Value = tokens[6] == "DATE" ? DateClass : tokens[6] == "TIME" ? TimeClass : 0;
            new DecimalDesc(p, 89, 2).Value = Array.IndexOf(EnumNames(), tokens[6]) + 1;
            new DecimalDesc(p, 92, 5).Value = int.Parse(tokens[3]);
            new DecimalDesc(p, 97, 2).Value = int.Parse(tokens[4]);
        }

        /// <summary>Each key of a structure in order, as its name and key type.</summary>
        public string[][] Keys(string structure) => lines("KEY", structure).Select(t => new[] { t[1], t[2] }).ToArray();

        /// <summary>Enumeration names in repository order.</summary>
        public string[] EnumNames() => lines("ENUM", null).Select(t => t[1]).ToArray();

        public string[] EnumMembers(string enumeration) => lines("ENUM", null).First(t => t[1] == enumeration).Skip(2).ToArray();

        /// <summary>
        /// A text from the text file: "S" a structure's description, "S.F" a field's, "S.F:PROMPT"
        /// a field's prompt, "S#K" a key's description; "" when there is none.
        /// </summary>
        public string Text(string name)
        {
            string text;
            return mTexts.TryGetValue(name, out text) ? text : "";
        }

        public void Dispose()
        {
            mMain = null;
            mTexts = null;
        }
    }
}
