using System;
using System.Reflection;
using Synergex.SynergyDE;

namespace CodeGen.RepositoryAPI
{
    /// <summary>Storage of a FieldInfoRecord: 355 bytes.</summary>
    public unsafe struct FieldInfoRecordStorage { private fixed byte bytes[355]; }

    /// <summary>Storage of a TInfo record: 317 bytes.</summary>
    public unsafe struct TInfoStorage { private fixed byte bytes[317]; }

    /// <summary>Storage of a strIdentifier record: 30 bytes.</summary>
    public unsafe struct strIdentifierStorage { private fixed byte bytes[30]; }

    /// <summary>
    /// The initial values of a record, laid out by its SynStruct and SynLoad attributes: alpha
    /// blank, decimal zero (type 9, or an array of element type 9), integer zero (element type 20).
    /// The image lives in fixed memory, so init can copy from it.
    /// </summary>
    internal static class RecordImage
    {
        public static AlphaDesc Of(Type record)
        {
            SynStructAttribute layout = (SynStructAttribute)record.GetCustomAttribute(typeof(SynStructAttribute));
            AlphaDesc image = new AlphaDesc(layout.sz);
            foreach (FieldInfo field in record.GetFields())
            {
                foreach (SynLoadAttribute load in field.GetCustomAttributes(typeof(SynLoadAttribute), false))
                {
                    int type = load.tp == 5 ? load.et : load.tp;
                    for (int ix = 0; ix < (load.tp == 5 ? load.d1 : 1); ix++)
                    {
                        if (type == 9)
                            new DecimalDesc(image.Pointer, load.of + ix * load.sz, load.sz).Value = 0;
                        else if (type == 20)
                            new IntegerDesc(image.Pointer, load.of + ix * load.sz, load.sz).Value = 0;
                    }
                }
            }
            return image;
        }
    }

    public sealed partial class FieldInfoRecord
    {
        private static readonly AlphaDesc defaultImage = RecordImage.Of(typeof(FieldInfoRecord));
        internal static ref byte DefaultBlock => ref SysUtil2.MakeRef<byte>(defaultImage.Pointer);
    }

    public sealed partial class TInfo
    {
        private static readonly AlphaDesc defaultImage = RecordImage.Of(typeof(TInfo));
        internal static ref byte DefaultBlock => ref SysUtil2.MakeRef<byte>(defaultImage.Pointer);
    }

    public sealed partial class strIdentifier
    {
        private static readonly AlphaDesc defaultImage = RecordImage.Of(typeof(strIdentifier));
        internal static ref byte DefaultBlock => ref SysUtil2.MakeRef<byte>(defaultImage.Pointer);
    }
}
