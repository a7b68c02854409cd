/*
 * Builds the initial images of the status buffer and the result area. Each view makes its alpha
 * image once, in a static field, and its static constructor then writes zero into the numeric
 * fields at fixed offsets. DefaultBlock hands the image out as a ref to its first byte.
 */
using Synergex.SynergyDE;

namespace CreateFile
{
    public partial class CreateFileRoutine
    {
        /// <summary>Storage of the 262-byte status buffer.</summary>
        private unsafe struct StatusStorage { private fixed byte bytes[262]; }

        private sealed partial class StatusView
        {
            /// <summary>Initial status buffer: blank, with the error number zero.</summary>
            private static readonly AlphaDesc defaultImage = new AlphaDesc(262);
            private static ref byte DefaultBlock => ref SysUtil2.MakeRef<byte>(defaultImage.Pointer);

            static StatusView()
            {
                // A 2-byte decimal at bytes 0–1; the other 260 bytes stay blank.
                new DecimalDesc(defaultImage.Pointer, 0, 2).Value = 0;
            }
        }

        private sealed partial class ResultView
        {
            /// <summary>Initial result area: blank text, zero numbers and flags.</summary>
            private static readonly AlphaDesc defaultImage = new AlphaDesc(627);
            private static ref byte DefaultBlock => ref SysUtil2.MakeRef<byte>(defaultImage.Pointer);

            static ResultView()
            {
                // Integers at 0–7 and 16–23, and decimals at 12–15 and 624–626, the last three
                // bytes of 627; bytes 8–11 and 24–623 keep the alpha default.
                new IntegerDesc(defaultImage.Pointer, 0, 8).Value = 0;
                new DecimalDesc(defaultImage.Pointer, 12, 4).Value = 0;
                new IntegerDesc(defaultImage.Pointer, 16, 8).Value = 0;
                new DecimalDesc(defaultImage.Pointer, 624, 3).Value = 0;
            }
        }
    }
}
