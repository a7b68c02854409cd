namespace CodeGen.Engine
{
    using Synergex.SynergyDE;

    /// <summary>
    /// The storage behind each view, as large as the record that the view resets, the blocks that
    /// hold them, and each view's default image (blank alpha, zero decimal and integer fields),
    /// kept in fixed memory so that init can copy from it.
    /// </summary>
    public partial class LocalDataViews
    {
        public unsafe struct da { private fixed byte bytes[0x508]; }
        private unsafe struct cw { private fixed byte bytes[0x3e8]; }
        private unsafe struct LoopArgState { private fixed byte bytes[0x91c]; }
        private unsafe struct OkHolder { private fixed byte bytes[4]; }
        private unsafe struct dq { private fixed byte bytes[260]; }
        private unsafe struct dw { private fixed byte bytes[12]; }
        public unsafe struct ea { private fixed byte bytes[0x38]; }
        private unsafe struct ee { private fixed byte bytes[12]; }
        public unsafe struct ei { private fixed byte bytes[120]; }
        public unsafe struct eo { private fixed byte bytes[160]; }
        public unsafe struct eu { private fixed byte bytes[0x2400]; }
        public unsafe struct fa { private fixed byte bytes[160]; }
        public unsafe struct fg { private fixed byte bytes[0x98]; }
        public unsafe struct fm { private fixed byte bytes[0x48]; }

        private struct CchBlock { public da Cch; }
        private struct NameBlock { public cw Names; }
        private struct LocalDataBlockD { public LoopArgState local_data; }
        private struct LocalDataBlockE { public OkHolder local_data; }
        private struct CddBlock { public dq Cdd; }
        private struct CdkdlBlock { public dw Cdk; public ea Cdl; }
        private struct CdwxBlock { public ee Cdw; public ei Cdx; }
        private struct CeiBlock { public eo Cej; }
        private struct CepBlock { public eu Ceq; }
        private struct CewBlock { public fa Cex; }
        private struct CfdBlock { public fg Cfe; }
        private struct CfkBlock { public fm Cfl; }

        private static ref byte Image(AlphaDesc image) => ref SysUtil2.MakeRef<byte>(image.Pointer);

        public sealed partial class CommandView
        {
            private static readonly AlphaDesc ccjImage = new AlphaDesc(0x508);
            private static ref byte ccj => ref Image(ccjImage);

            static CommandView()
            {
                new DecimalDesc(ccjImage.Pointer, 1008, 4).Value = 0;
                new DecimalDesc(ccjImage.Pointer, 1016, 4).Value = 0;
            }
        }

        private sealed partial class ProFormaView
        {
            private static readonly AlphaDesc ccpImage = new AlphaDesc(0x3e8);
            private static ref byte ccp => ref Image(ccpImage);
        }

        private sealed partial class ArgumentsView
        {
            private static readonly AlphaDesc ccuImage = new AlphaDesc(0x91c);
            private static ref byte ccu => ref Image(ccuImage);

            static ArgumentsView()
            {
                // maxopts at 4; num_args at 0x18, then arg_pos and arg_len up to 0x41c.
                new IntegerDesc(ccuImage.Pointer, 4, 4).Value = 0;
                for (int pos = 0x18; pos < 0x41c; pos += 4)
                    new IntegerDesc(ccuImage.Pointer, pos, 4).Value = 0;
            }
        }

        private sealed partial class FlagView
        {
            private static readonly AlphaDesc cczImage = new AlphaDesc(4);
            private static ref byte ccz => ref Image(cczImage);
        }

        private sealed partial class HelpFileView
        {
            private static readonly AlphaDesc cdfImage = new AlphaDesc(260);
            private static ref byte cdf => ref Image(cdfImage);
        }

        private sealed partial class EnumHeaderView
        {
            private static readonly AlphaDesc cdoImage = new AlphaDesc(12);
            private static ref byte cdo => ref Image(cdoImage);
        }

        public sealed partial class EnumNameView
        {
            private static readonly AlphaDesc cdsImage = new AlphaDesc(0x38);
            private static ref byte cds => ref Image(cdsImage);
        }

        private sealed partial class EnumDefinitionHeaderView
        {
            private static readonly AlphaDesc ceaImage = new AlphaDesc(12);
            private static ref byte cea => ref Image(ceaImage);
        }

        public sealed partial class EnumScratchView
        {
            private static readonly AlphaDesc ceeImage = new AlphaDesc(120);
            private static ref byte cee => ref Image(ceeImage);
        }

        public sealed partial class SelectionView
        {
            private static readonly AlphaDesc celImage = new AlphaDesc(160);
            private static ref byte cel => ref Image(celImage);
        }

        public sealed partial class FieldView
        {
            private static readonly AlphaDesc cesImage = new AlphaDesc(0x2400);
            private static ref byte ces => ref Image(cesImage);
        }

        public sealed partial class ValidationView
        {
            private static readonly AlphaDesc cezImage = new AlphaDesc(160);
            private static ref byte cez => ref Image(cezImage);
        }

        public sealed partial class KeyView
        {
            private static readonly AlphaDesc cfgImage = new AlphaDesc(0x98);
            private static ref byte cfg => ref Image(cfgImage);
        }

        public unsafe sealed partial class TextScratchView
        {
            private static readonly AlphaDesc TextScratchImage = new AlphaDesc(0x48);

            /// <summary>Resets len bytes at BasePointer + pos from the view's default image.</summary>
            public void cfq(int pos, int len, int flg)
            {
                SysRoutines.init((System.IntPtr)((byte*)(this.BasePointer + pos)), TextScratchImage.Pointer, pos, len);
            }
        }
    }
}
