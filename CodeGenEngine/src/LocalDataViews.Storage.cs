/*
 * Reserves the raw bytes behind each local data view and builds each view's default image. Every
 * storage struct is a fixed byte buffer whose size matches its view's image. Each block struct
 * wraps one or two storages so they can be held as a single value. Each view keeps its image in a
 * static AlphaDesc, and every view but TextScratchView exposes it through Image as DefaultBlock.
 * Where an image has numeric fields, a static constructor writes zero into them after the alpha
 * buffer is made. TextScratchView copies a byte range from its image to BasePointer instead.
 */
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
        /// <summary>
        /// Holds 0x508 (1288) bytes, the same length as CommandView's default image, so the image
        /// covers every byte of it.
        /// </summary>
        public unsafe struct CommandStorage { private fixed byte bytes[0x508]; }
        private unsafe struct ProFormaStorage { private fixed byte bytes[0x3e8]; }
        private unsafe struct ArgumentsStorage { private fixed byte bytes[0x91c]; }
        private unsafe struct FlagStorage { private fixed byte bytes[4]; }
        private unsafe struct HelpFileStorage { private fixed byte bytes[260]; }
        private unsafe struct EnumHeaderStorage { private fixed byte bytes[12]; }
        public unsafe struct EnumNameStorage { private fixed byte bytes[0x38]; }
        private unsafe struct EnumDefinitionHeaderStorage { private fixed byte bytes[12]; }
        public unsafe struct EnumScratchStorage { private fixed byte bytes[120]; }
        public unsafe struct SelectionStorage { private fixed byte bytes[160]; }
        public unsafe struct FieldStorage { private fixed byte bytes[0x2400]; }
        public unsafe struct ValidationStorage { private fixed byte bytes[160]; }
        public unsafe struct KeyStorage { private fixed byte bytes[0x98]; }
        public unsafe struct TextScratchStorage { private fixed byte bytes[0x48]; }

        /// <summary>
        /// Each block wraps its storage as a field, so the bytes are held and passed as one value.
        /// </summary>
        private struct CommandBlock { public CommandStorage Command; }
        private struct ProFormaBlock { public ProFormaStorage ProForma; }
        private struct ArgumentsBlock { public ArgumentsStorage local_data; }
        private struct FlagBlock { public FlagStorage local_data; }
        private struct HelpFileBlock { public HelpFileStorage HelpFile; }
        /// <summary>
        /// Puts the 12-byte header and the 56-byte (0x38) name side by side in one 68-byte value.
        /// </summary>
        private struct EnumBlock { public EnumHeaderStorage EnumHeader; public EnumNameStorage EnumName; }
        /// <summary>
        /// Same pattern: a 12-byte header followed by 120 bytes of scratch, 132 bytes in all.
        /// </summary>
        private struct EnumDefinitionBlock { public EnumDefinitionHeaderStorage EnumHeaderDefinition; public EnumScratchStorage EnumScratch; }
        private struct SelectionBlock { public SelectionStorage Selection; }
        private struct FieldBlock { public FieldStorage Field; }
        private struct ValidationBlock { public ValidationStorage Validation; }
        private struct KeyBlock { public KeyStorage Key; }
        private struct TextScratchBlock { public TextScratchStorage TextScratch; }

        /// <summary>
        /// Turns the address of an image's memory into a ref to its first byte, so the image's
        /// bytes can be reached as a ref byte rather than through the descriptor.
        /// </summary>
        private static ref byte Image(AlphaDesc image) => ref SysUtil2.MakeRef<byte>(image.Pointer);

        public sealed partial class CommandView
        {
            /// <summary>
            /// Static, so one image is shared by every CommandView; it is 1288 bytes, the length of
            /// CommandStorage.
            /// </summary>
            private static readonly AlphaDesc defaultImage = new AlphaDesc(0x508);
            private static ref byte DefaultBlock => ref Image(defaultImage);

            /// <summary>
            /// Static field initializers run before this body, so defaultImage already exists here.
            /// Because the class has a static constructor, the constructor runs before DefaultBlock
            /// is first read, so no caller sees the image before these two fields are zeroed.
            /// </summary>
            static CommandView()
            {
                // A four-byte decimal at bytes 1008–1011; the next one covers 1016–1019, both
                // inside the 1288-byte image.
                new DecimalDesc(defaultImage.Pointer, 1008, 4).Value = 0;
                new DecimalDesc(defaultImage.Pointer, 1016, 4).Value = 0;
            }
        }

        private sealed partial class ProFormaView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(0x3e8);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        private sealed partial class ArgumentsView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(0x91c);
            private static ref byte DefaultBlock => ref Image(defaultImage);

            static ArgumentsView()
            {
                // maxopts at 4; num_args at 0x18, then arg_pos and arg_len up to 0x41c.
                new IntegerDesc(defaultImage.Pointer, 4, 4).Value = 0;
                // Zeroes 257 four-byte integers, at offsets 24 (0x18) through 1048, stopping
                // before 0x41c (1052); bytes 0–3, 8–23 and from 1052 on keep the alpha default.
                for (int pos = 0x18; pos < 0x41c; pos += 4)
                    new IntegerDesc(defaultImage.Pointer, pos, 4).Value = 0;
            }
        }

        private sealed partial class FlagView
        {
            /// <summary>
            /// No static constructor here: the 4-byte image has no numeric field set, so all of it
            /// keeps the alpha default.
            /// </summary>
            private static readonly AlphaDesc defaultImage = new AlphaDesc(4);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        private sealed partial class HelpFileView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(260);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        private sealed partial class EnumHeaderView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(12);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        public sealed partial class EnumNameView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(0x38);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        private sealed partial class EnumDefinitionHeaderView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(12);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        public sealed partial class EnumScratchView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(120);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        public sealed partial class SelectionView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(160);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        public sealed partial class FieldView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(0x2400);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        public sealed partial class ValidationView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(160);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        public sealed partial class KeyView
        {
            private static readonly AlphaDesc defaultImage = new AlphaDesc(0x98);
            private static ref byte DefaultBlock => ref Image(defaultImage);
        }

        public unsafe sealed partial class TextScratchView
        {
            /// <summary>
            /// The image is 72 (0x48) bytes; this view has no DefaultBlock and reads
            /// defaultImage.Pointer directly in InitTextScratchBuffer.
            /// </summary>
            private static readonly AlphaDesc defaultImage = new AlphaDesc(0x48);

            /// <summary>Resets len bytes at BasePointer + pos from the view's default image.</summary>
            public void InitTextScratchBuffer(int pos, int len, int flg)
            {
                // Source and destination use the same offset, so bytes pos to pos+len-1 of the
                // buffer get the same bytes of the image: pos 8 and len 16 reset bytes 8–23.
                // pos+len has to stay within the 72 bytes.
                SysRoutines.init(this.BasePointer + pos, defaultImage.Pointer, pos, len);
            }
        }
    }
}
