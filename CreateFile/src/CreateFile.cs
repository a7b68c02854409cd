/*
 * Lays out one fixed-size memory block for the CreateFile routine and wraps its parts in Synergy
 * descriptors. CreateFileBlock puts a status area at byte 0 and a 627-byte result record at byte
 * 11104. CreateFileBuffers takes that block by reference and builds a StatusView and a ResultView
 * over the two parts. Each view turns its address into descriptors at fixed offsets and
 * initialises its range when it is constructed.
 */
using System;
using Synergex.SynergyDE;

namespace CreateFile
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
	public partial class CreateFileRoutine
	{
		/// <summary>
		/// Result's 627 bytes start at 11104 and end at 11731, so they fit inside the 11736-byte
		/// block.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size=11736)]
		private struct CreateFileBlock
		{
			[System.Runtime.InteropServices.FieldOffset(0)]
			public CreateFileRoutine.StatusStorage Status;
			[System.Runtime.InteropServices.FieldOffset(11104)]
			public CreateFileRoutine.FileResult Result;
		}

		/// <summary>
		/// Each view keeps the raw address taken from the ref, so it reads and writes the block's
		/// memory directly and is only good while the block stays where it was.
		/// </summary>
		private sealed class CreateFileBuffers
		{
			public CreateFileRoutine.StatusView Status;
			public CreateFileRoutine.ResultView Result;

			public CreateFileBuffers(ref CreateFileRoutine.CreateFileBlock block)
			{
				Status = new CreateFileRoutine.StatusView(ref block.Status);
				Result = new CreateFileRoutine.ResultView(ref block.Result);
			}
		}

		/// <summary>
		/// These ints share bytes with ResultView's descriptors: strnames at 16 is the same four
		/// bytes as its IntegerDesc.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Explicit, Size=627)]
		private struct FileResult
		{
			[System.Runtime.InteropServices.FieldOffset(16)]
			public int strnames;
			[System.Runtime.InteropServices.FieldOffset(20)]
			public int count;
			[System.Runtime.InteropServices.FieldOffset(4)]
			public int Ok;
			[System.Runtime.InteropServices.FieldOffset(0)]
			public int Code;
		}

		private sealed partial class StatusView
		{
			public DecimalDesc error;
			public AlphaDesc Buffer;

			public StatusView(ref CreateFileRoutine.StatusStorage ptr)
			{
				nint address = SysUtil2.MakePtr<CreateFileRoutine.StatusStorage>(ref ptr);
				Buffer = new AlphaDesc(address, 262);
				// error is a two-digit decimal over the first two bytes of Buffer, so writing
				// either one changes the other.
				error = new DecimalDesc(address, 0, 2);
				BasePointer = address;
				// Runs on every construction, so building a new view passes the whole 262-byte
				// range to SysRoutines.init.
				InitBuffer(0, 262, 3);
			}

			private nint BasePointer;
			public unsafe void InitBuffer(int pos, int len, int flg) => SysRoutines.init(BasePointer + pos, SysUtil2.MakePtr<byte>(ref DefaultBlock), pos, len);
		}

		private sealed partial class ResultView
		{
			public IArrayAlphaDesc strname;
			public IArrayAlphaDesc filespec;
			public DecimalDesc verbose;
			public DecimalDesc replace;
			public AlphaDesc filecreated;
			public DecimalDesc strcount;
			public AlphaDesc errtxt;
			public DecimalDesc rpsopen;
			public IntegerDesc strnames;

			public ResultView(ref CreateFileRoutine.FileResult ptr)
			{
				nint address = SysUtil2.MakePtr<CreateFileRoutine.FileResult>(ref ptr);
				// The alpha fields are packed back to back: strname 24–53, filespec 54–308,
				// filecreated 309–563 and errtxt 564–623. The one-digit flags replace, verbose and
				// rpsopen follow at 624–626, which makes the record 627 bytes.
				strname = new Synergex.SynergyDE.ArrayDesc(AlphaDesc.CreateRelative(24, 30), address, 24, 1);
				filespec = new Synergex.SynergyDE.ArrayDesc(AlphaDesc.CreateRelative(54, 255), address, 54, 1);
				verbose = new DecimalDesc(address, 625, 1);
				replace = new DecimalDesc(address, 624, 1);
				filecreated = new AlphaDesc(address, 309, 255);
				// A four-digit decimal over bytes 12–15, just before the integer at 16.
				strcount = new DecimalDesc(address, 12, 4);
				errtxt = new AlphaDesc(address, 564, 60);
				rpsopen = new DecimalDesc(address, 626, 1);
				strnames = new IntegerDesc(address, 16, 4);
				BasePointer = address;
				// Offset 0 and length 627 cover the whole record.
				InitBuffer(0, 627, 3);
			}

			private nint BasePointer;
			public unsafe void InitBuffer(int pos, int len, int flg) => SysRoutines.init(BasePointer + pos, SysUtil2.MakePtr<byte>(ref DefaultBlock), pos, len);
		}

		[SynStructAttribute(md=132, sz=30, nm="CreateFile.MAIN$CREATEFILE.struct")]
		private sealed class MainHeader
		{
			public static AlphaDesc Name;

			static MainHeader()
			{
				// Built once, as a 30-byte descriptor at offset 0, matching sz=30 in the
				// attribute.
				Name = AlphaDesc.CreateRelative(0, 30);
			}

			public MainHeader()
			{
			}
		}
	}
}

namespace _NS_CreateFile
{
	/// <summary>
	/// These static fields are shared by every user of this class in the process.
	/// </summary>
	internal sealed class CreateFileLiterals
	{
		public static AlphaDesc AlphaLiteral01;
		public static IntegerDesc IntegerLiteral02;
		public static IntegerDesc IntegerLiteral03;
		public static IntegerDesc IntegerLiteral04;
		public static IntegerDesc IntegerLiteral05;
		public static AlphaDesc AlphaLiteral06;
		public static AlphaDesc AlphaLiteral07;
		public static AlphaDesc AlphaLiteral08;
		public static AlphaDesc AlphaLiteral09;
		public static AlphaDesc AlphaLiteral10;
		public static AlphaDesc AlphaLiteral11;
		public static AlphaDesc AlphaLiteral12;
		public static AlphaDesc AlphaLiteral13;
		public static AlphaDesc AlphaLiteral14;
		public static DecimalDesc DecimalLiteral15;
		public static AlphaDesc AlphaLiteral16;
		public static AlphaDesc AlphaLiteral17;
		public static AlphaDesc AlphaLiteral18;
		public static AlphaDesc AlphaLiteral19;
		public static IntegerDesc IntegerLiteral20;
		public static DecimalDesc DecimalLiteral21;
		public static IntegerDesc IntegerLiteral22;
		public static AlphaDesc AlphaLiteral23;
		public static AlphaDesc AlphaLiteral24;
		public static AlphaDesc AlphaLiteral25;
		public static AlphaDesc AlphaLiteral26;
		public static AlphaDesc AlphaLiteral27;
		public static AlphaDesc AlphaLiteral28;
		public static AlphaDesc AlphaLiteral29;
		public static IntegerDesc IntegerLiteral30;
		public static AlphaDesc AlphaLiteral31;
		public static AlphaDesc AlphaLiteral32;
		public static AlphaDesc AlphaLiteral33;
		public static AlphaDesc AlphaLiteral34;
		public static AlphaDesc AlphaLiteral35;
		public static AlphaDesc AlphaLiteral36;
		public static AlphaDesc AlphaLiteral37;
		public static AlphaDesc AlphaLiteral38;
		public static AlphaDesc AlphaLiteral39;
	}
}
