/*
 * Lays typed field descriptors over fixed-size storage blocks and resets those blocks to default
 * contents. Each holder class takes a block by reference and builds one view per storage member it
 * holds; EnumHolder and EnumDefinitionHolder build two. A view constructor turns its storage
 * reference into BasePointer and creates AlphaDesc, DecimalDesc, IntegerDesc or ArrayDesc
 * descriptors at fixed byte offsets and lengths from that address. It then calls its Init method
 * with position 0 and a fixed length, and the Init methods shown copy that range from the class's
 * static DefaultBlock. Constructing a view therefore overwrites what the storage held, and an Init
 * method can reset any sub-range later in the same way.
 */
namespace CodeGen.Engine
{
    using System;
    using System.Collections;
    using System.Drawing.Printing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    using Synergex.SynergyDE;
    using RepositoryAPI;
    using CodeGen.RepositoryAPI;

    public partial class LocalDataViews
    {
        public unsafe sealed partial class CommandView
        {
            public AlphaDesc _lcldata_2_command;
            public AlphaDesc _lcldata_8_TmpBuf;
            public AlphaDesc _lcldata_13_TmpBuf;
            public AlphaDesc _lcldata_24_TmpBuf;
            public AlphaDesc _lcldata_25_TmpBuf;
            public AlphaDesc _lcldata_26_TmpBuf;
            /// <summary>
            /// ClTplCount and ClUtCount are the only numeric descriptors in this view, 4-byte
            /// decimals at 1008 and 1016.
            /// </summary>
            public DecimalDesc _lcldata_47_ClTplCount;
            public DecimalDesc _lcldata_71_ClUtCount;
            public AlphaDesc _lcldata_100_customFileSpec;
            public AlphaDesc _lcldata_213_TmpBuf;
            /// <summary>
            /// This is the address of the CommandStorage passed to the constructor. Every
            /// descriptor offset and every pos given to InitCommandBuffer is counted in bytes from
            /// it.
            /// </summary>
            private IntPtr BasePointer;

            /// <summary>
            /// Builds the descriptors over the caller's CommandStorage and then resets all 0x508
            /// bytes, so values already in that storage do not survive construction. In this view
            /// each descriptor starts at the first multiple of 8 at or after the end of the
            /// previous one.
            /// </summary>
            public CommandView(ref CommandStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this._lcldata_2_command = new AlphaDesc(this.BasePointer, 0, 256);
                this._lcldata_8_TmpBuf = new AlphaDesc(this.BasePointer, 256, 256);
                this._lcldata_13_TmpBuf = new AlphaDesc(this.BasePointer, 512, 256);
                // The three 80-byte buffers follow the 256-byte ones: 768 + 80 = 848, 848 + 80 =
                // 928, and 928 + 80 = 1008, where the counters begin.
                this._lcldata_24_TmpBuf = new AlphaDesc(this.BasePointer, 768, 80);
                this._lcldata_25_TmpBuf = new AlphaDesc(this.BasePointer, 848, 80);
                this._lcldata_26_TmpBuf = new AlphaDesc(this.BasePointer, 928, 80);
                // Each 4-byte counter sits in an 8-byte slot. The first ends at 1008 + 4 = 1012,
                // but the next counter starts at 1016, and customFileSpec starts at 1024.
                this._lcldata_47_ClTplCount = new DecimalDesc(this.BasePointer, 1008, 4);
                this._lcldata_71_ClUtCount = new DecimalDesc(this.BasePointer, 1016, 4);
                this._lcldata_100_customFileSpec = new AlphaDesc(this.BasePointer, 1024, 256);
                this._lcldata_213_TmpBuf = new AlphaDesc(this.BasePointer, 1280, 1);
                // 0x508 is 1288. The last descriptor ends at 1280 + 1 = 1281, and the reset length
                // reaches the next multiple of 8, so the padding bytes are reset too.
                this.InitCommandBuffer(0, 0x508, 3);
            }

            /// <summary>
            /// pos and len are byte offsets into this storage. For example, InitCommandBuffer(1008,
            /// 16, 3) resets only the two counters and the padding between and after them.
            /// </summary>
            public void InitCommandBuffer(int pos, int len, int flg)
            {
                // Resets len bytes at BasePointer + pos from this view's static DefaultBlock.
                // flg is not passed on, so the bytes written depend only on pos and len.
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.CommandView.DefaultBlock), pos, len);
            }
        }

        private sealed class CommandHolder
        {
            public CommandView Command;

            public CommandHolder(ref CommandBlock block)
            {
                // The holder builds the view over the block's Command member, passed by reference.
                // Building the view resets that member to its defaults, so this must not run over
                // data that is still needed.
                this.Command = new CommandView(ref block.Command);
            }
        }

        private unsafe sealed partial class ProFormaView
        {
            /// <summary>
            /// Structures, Templates, FileDef and FileIndex are ordinary managed fields. The
            /// constructor does not set them, and they lie outside the storage range that
            /// InitProFormaBuffer resets.
            /// </summary>
            public RpsStructureCollection Structures;
            public AlphaDesc ProFormaFile;
            public IArrayAlphaDesc ClBuffer;
            public AlphaDesc WscFile;
            public ArrayList Templates;
            public RpsFile FileDef;
            public int[] FileIndex;
            /// <summary>
            /// Address of the ProFormaStorage the view was built over. All descriptors below are
            /// offsets from it.
            /// </summary>
            private IntPtr BasePointer;

            /// <summary>
            /// Descriptors are created in the order ProFormaFile, ClBuffer, WscFile, but in storage
            /// WscFile comes first. WscFile spans bytes 8–87, ProFormaFile spans 88–167, and
            /// ClBuffer starts at 168.
            /// </summary>
            public ProFormaView(ref ProFormaStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this.ProFormaFile = new AlphaDesc(this.BasePointer, 88, 80);
                // ClBuffer's element descriptor is 80 bytes at 168, and the array is given 10 as
                // its last argument. Taken as ten elements, it ends at 168 + 800 = 968.
                this.ClBuffer = new ArrayDesc(AlphaDesc.CreateRelative(168, 80), this.BasePointer, 168, 10);
                this.WscFile = new AlphaDesc(this.BasePointer, 8, 80);
                // 0x3e8 is 1000, so the reset also covers bytes 0–7 and 968–999, which no
                // descriptor in this view names.
                this.InitProFormaBuffer(0, 0x3e8, 3);
            }

            public void InitProFormaBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.ProFormaView.DefaultBlock), pos, len);
            }
        }

        private sealed class ProFormaHolder
        {
            public ProFormaView ProForma;

            public ProFormaHolder(ref ProFormaBlock block)
            {
                // Creating the view resets the ProForma member of the block, so any earlier content
                // there is lost.
                this.ProForma = new ProFormaView(ref block.ProForma);
            }
        }

        private unsafe sealed partial class ArgumentsView
        {
            /// <summary>
            /// ArgumentBlock is built from the base address and the length 0x91c alone, with no
            /// separate offset. That length equals the one the constructor resets.
            /// </summary>
            public AlphaDesc ArgumentBlock;
            public IntegerDesc num_args;
            public AlphaDesc command;
            public IArrayIntegerDesc arg_pos;
            public IntegerDesc maxopts;
            public AlphaDesc opt_char;
            public IArrayIntegerDesc arg_len;
            public AlphaDesc option;
            private IntPtr BasePointer;

            /// <summary>
            /// maxopts takes bytes 4–7 and num_args starts at 24. From there the fields are packed
            /// back to back: arg_pos from 28, arg_len from 540, command from 0x41c (1052), opt_char
            /// at 0x81c, and option from 0x81d up to 0x91c.
            /// </summary>
            public ArgumentsView(ref ArgumentsStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this.ArgumentBlock = new AlphaDesc(this.BasePointer, 0x91c);
                this.num_args = new IntegerDesc(this.BasePointer, 0x18, 4);
                this.command = new AlphaDesc(this.BasePointer, 0x41c, 0x400);
                // The offsets leave room for 0x80 four-byte entries in arg_pos: 28 + 128 * 4 =
                // 540, which is where arg_len begins.
                this.arg_pos = new ArrayDesc(IntegerDesc.CreateRelative(0x1c, 4), this.BasePointer, 0x1c, 0x80);
                this.maxopts = new IntegerDesc(this.BasePointer, 4, 4);
                this.opt_char = new AlphaDesc(this.BasePointer, 0x81c, 1);
                // arg_len likewise ends at 540 + 512 = 1052, which is 0x41c, the start of the
                // 0x400-byte command buffer.
                this.arg_len = new ArrayDesc(IntegerDesc.CreateRelative(540, 4), this.BasePointer, 540, 0x80);
                // option is 0xff bytes long starting at 0x81d, so it ends at 0x91c (2332). That is
                // the full length reset next.
                this.option = new AlphaDesc(this.BasePointer, 0x81d, 0xff);
                // Besides the named fields, this reset also covers bytes 0–3 and 8–23, which only
                // ArgumentBlock spans.
                this.InitArgumentsBuffer(0, 0x91c, 3);
            }

            public void InitArgumentsBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.ArgumentsView.DefaultBlock), pos, len);
            }
        }

        private sealed class ArgumentsHolder
        {
            public ArgumentsView local_data;

            /// <summary>
            /// Builds the view over block.local_data. The view's constructor resets all 0x91c bytes
            /// of that member before any caller can read num_args or the arrays.
            /// </summary>
            public ArgumentsHolder(ref ArgumentsBlock block)
            {
                this.local_data = new ArgumentsView(ref block.local_data);
            }
        }

        private unsafe sealed partial class FlagView
        {
            public AlphaDesc FlagChar;
            private IntPtr BasePointer;

            public FlagView(ref FlagStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                // FlagChar uses the two-argument form with length 4, matching the 4 bytes that
                // InitFlagBuffer resets next.
                this.FlagChar = new AlphaDesc(this.BasePointer, 4);
                this.InitFlagBuffer(0, 4, 3);
            }

            public void InitFlagBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.FlagView.DefaultBlock), pos, len);
            }
        }

        private sealed class FlagHolder
        {
            public FlagView local_data;

            /// <summary>
            /// Creating the view resets the 4 bytes of block.local_data that FlagChar covers.
            /// </summary>
            public FlagHolder(ref FlagBlock block)
            {
                this.local_data = new FlagView(ref block.local_data);
            }
        }

        private unsafe sealed partial class HelpFileView
        {
            public AlphaDesc HelpFile;
            private IntPtr BasePointer;

            public HelpFileView(ref HelpFileStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this.HelpFile = new AlphaDesc(this.BasePointer, 0, 0x100);
                // The reset length 260 exceeds the 0x100 (256) bytes that HelpFile covers, so
                // bytes 256–259 are reset as well.
                this.InitHelpBuffer(0, 260, 3);
            }

            public void InitHelpBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.HelpFileView.DefaultBlock), pos, len);
            }
        }

        private sealed class HelpFileHolder
        {
            public HelpFileView HelpView;

            /// <summary>
            /// The view is built over block.HelpFile and stored as HelpView. Building it resets 260
            /// bytes of that member.
            /// </summary>
            public HelpFileHolder(ref HelpFileBlock block)
            {
                this.HelpView = new HelpFileView(ref block.HelpFile);
            }
        }

        private unsafe sealed partial class EnumHeaderView
        {
            /// <summary>
            /// ThisEnum is a managed reference that the constructor does not set. It lies outside
            /// the 12 bytes reset below.
            /// </summary>
            public CodeGen.RepositoryAPI.RpsEnum ThisEnum;
            private IntPtr BasePointer;

            /// <summary>
            /// No descriptors are created here. The constructor only records the address and resets
            /// 12 bytes of the storage from DefaultBlock.
            /// </summary>
            public EnumHeaderView(ref EnumHeaderStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this.InitEnumHeaderBuffer(0, 12, 3);
            }

            public void InitEnumHeaderBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.EnumHeaderView.DefaultBlock), pos, len);
            }
        }

        public unsafe sealed partial class EnumNameView
        {
            public AlphaDesc _lcldata_10_EnumNameToken;
            public AlphaDesc _lcldata_10_tmpname;
            private IntPtr BasePointer;

            /// <summary>
            /// EnumNameToken takes 0x12 (18) bytes at 0. tmpname starts at 0x18 (24), the next
            /// multiple of 8, and runs 30 bytes to 54. The reset length 0x38 (56) rounds that up to
            /// the next multiple of 8.
            /// </summary>
            public EnumNameView(ref EnumNameStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this._lcldata_10_EnumNameToken = new AlphaDesc(this.BasePointer, 0, 0x12);
                this._lcldata_10_tmpname = new AlphaDesc(this.BasePointer, 0x18, 30);
                this.InitEnumNameBuffer(0, 0x38, 3);
            }

            public void InitEnumNameBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.EnumNameView.DefaultBlock), pos, len);
            }
        }

        private sealed class EnumHolder
        {
            public EnumHeaderView EnumHeader;
            public EnumNameView EnumName;

            /// <summary>
            /// Builds two views over separate members of the same block, header first and then
            /// name. Each constructor resets only its own member: 12 bytes for EnumHeader and 56
            /// for EnumName.
            /// </summary>
            public EnumHolder(ref EnumBlock block)
            {
                this.EnumHeader = new EnumHeaderView(ref block.EnumHeader);
                this.EnumName = new EnumNameView(ref block.EnumName);
            }
        }

        private unsafe sealed partial class EnumDefinitionHeaderView
        {
            public CodeGen.RepositoryAPI.RpsEnum ThisEnum;
            private IntPtr BasePointer;

            /// <summary>
            /// Like EnumHeaderView, this constructor creates no descriptors, leaves ThisEnum unset
            /// and resets 12 bytes of its storage.
            /// </summary>
            public EnumDefinitionHeaderView(ref EnumDefinitionHeaderStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this.InitEnumDefinitionBuffer(0, 12, 3);
            }

            public void InitEnumDefinitionBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.EnumDefinitionHeaderView.DefaultBlock), pos, len);
            }
        }

        public unsafe sealed partial class EnumScratchView
        {
            public AlphaDesc _lcldata_1_tmpTxt;
            public AlphaDesc _lcldata_2_tmpTxt;
            public AlphaDesc _lcldata_3_tmpTxt;
            public AlphaDesc _lcldata_4_tmpTxt;
            public AlphaDesc _lcldata_5_tmpTxt;
            public AlphaDesc _lcldata_6_tmpTxt;
            public AlphaDesc _lcldata_7_tmpTxt;
            public AlphaDesc _lcldata_8_tmpTxt;
            public AlphaDesc _lcldata_9_tmpTxt;
            public AlphaDesc _lcldata_10_EnumNameToken;
            public AlphaDesc _lcldata_10_tmpname;
            private IntPtr BasePointer;

            /// <summary>
            /// The nine tmpTxt fields each start an 8-byte slot at 0, 8, 16 and so on up to 64,
            /// with lengths 1, 1, 1, 2, 5, 3, 2, 4 and 2. FieldView, ValidationView, KeyView and
            /// TextScratchView use the identical layout for their first 72 bytes.
            /// </summary>
            public EnumScratchView(ref EnumScratchStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this._lcldata_1_tmpTxt = new AlphaDesc(this.BasePointer, 0, 1);
                this._lcldata_2_tmpTxt = new AlphaDesc(this.BasePointer, 8, 1);
                this._lcldata_3_tmpTxt = new AlphaDesc(this.BasePointer, 0x10, 1);
                this._lcldata_4_tmpTxt = new AlphaDesc(this.BasePointer, 0x18, 2);
                this._lcldata_5_tmpTxt = new AlphaDesc(this.BasePointer, 0x20, 5);
                this._lcldata_6_tmpTxt = new AlphaDesc(this.BasePointer, 40, 3);
                this._lcldata_7_tmpTxt = new AlphaDesc(this.BasePointer, 0x30, 2);
                this._lcldata_8_tmpTxt = new AlphaDesc(this.BasePointer, 0x38, 4);
                this._lcldata_9_tmpTxt = new AlphaDesc(this.BasePointer, 0x40, 2);
                // EnumNameToken here is 11 bytes at 72 (0x48) and ends at 83. tmpname starts at
                // the next multiple of 8, which is 88, and ends at 118, inside the 120 bytes reset
                // below.
                this._lcldata_10_EnumNameToken = new AlphaDesc(this.BasePointer, 0x48, 11);
                this._lcldata_10_tmpname = new AlphaDesc(this.BasePointer, 0x58, 30);
                this.InitEnumScratchBuffer(0, 120, 3);
            }

            public void InitEnumScratchBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.EnumScratchView.DefaultBlock), pos, len);
            }
        }

        private sealed class EnumDefinitionHolder
        {
            public EnumDefinitionHeaderView EnumHeaderDefinition;
            public EnumScratchView EnumScratch;

            public EnumDefinitionHolder(ref EnumDefinitionBlock block)
            {
                // Each view resets only its own member of the block, EnumHeaderDefinition or
                // EnumScratch.
                this.EnumHeaderDefinition = new EnumDefinitionHeaderView(ref block.EnumHeaderDefinition);
                this.EnumScratch = new EnumScratchView(ref block.EnumScratch);
            }
        }

        public unsafe sealed partial class SelectionView
        {
            public AlphaDesc _lcldata_10_selText;
            public AlphaDesc _lcldata_10_selValue;
            private IntPtr BasePointer;

            /// <summary>
            /// Two 80-byte descriptors sit back to back: selText covers bytes 0–79 and selValue
            /// covers 80–159. The reset covers exactly these 160 bytes.
            /// </summary>
            public SelectionView(ref SelectionStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this._lcldata_10_selText = new AlphaDesc(this.BasePointer, 0, 80);
                this._lcldata_10_selValue = new AlphaDesc(this.BasePointer, 80, 80);
                this.InitSelectionBuffer(0, 160, 3);
            }

            public void InitSelectionBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.SelectionView.DefaultBlock), pos, len);
            }
        }

        private sealed class SelectionHolder
        {
            public SelectionView Selection;

            public SelectionHolder(ref SelectionBlock block)
            {
                // Creating the view resets all 160 bytes of block.Selection.
                this.Selection = new SelectionView(ref block.Selection);
            }
        }

        public unsafe sealed partial class FieldView
        {
            public AlphaDesc _lcldata_1_tmpTxt;
            public AlphaDesc _lcldata_2_tmpTxt;
            public AlphaDesc _lcldata_3_tmpTxt;
            public AlphaDesc _lcldata_4_tmpTxt;
            public AlphaDesc _lcldata_5_tmpTxt;
            public AlphaDesc _lcldata_6_tmpTxt;
            public AlphaDesc _lcldata_7_tmpTxt;
            public AlphaDesc _lcldata_8_tmpTxt;
            public AlphaDesc _lcldata_9_tmpTxt;
            public AlphaDesc _lcldata_10_FieldAltnameToken;
            public AlphaDesc _lcldata_11_token;
            public AlphaDesc _lcldata_12_FieldBasenameToken;
            public AlphaDesc _lcldata_14_token;
            public AlphaDesc _lcldata_17_token;
            public AlphaDesc _lcldata_20_tmpname;
            public AlphaDesc _lcldata_21_token;
            public AlphaDesc _lcldata_23_token;
            public AlphaDesc _lcldata_24_tmpMaxVal;
            public AlphaDesc _lcldata_35_tmpMinVal;
            public AlphaDesc _lcldata_51_nechar;
            public AlphaDesc _lcldata_53_FieldNameToken;
            public AlphaDesc _lcldata_54_FieldPathToken;
            public AlphaDesc _lcldata_54_tmppath;
            public AlphaDesc _lcldata_55_FieldPathConvertToken;
            public AlphaDesc _lcldata_55_tmppath;
            public AlphaDesc _lcldata_55_tmpfunc;
            public AlphaDesc _lcldata_64_FieldOdbcNameToken;
            public AlphaDesc _lcldata_65_tmpPrompt;
            public AlphaDesc _lcldata_68_selections;
            public AlphaDesc _lcldata_71_selections;
            public AlphaDesc _lcldata_77_FieldSqlNameToken;
            public AlphaDesc _lcldata_79_FieldTypeToken;
            public AlphaDesc _lcldata_80_MappedFieldToken;
            public AlphaDesc _lcldata_80_tmpfield;
            public AlphaDesc _lcldata_82_MappedPathToken;
            public AlphaDesc _lcldata_83_tmppath;
            public AlphaDesc _lcldata_87_MappedPathConvertToken;
            public AlphaDesc _lcldata_88_tmppath;
            public AlphaDesc _lcldata_88_tmpfunc;
            private IntPtr BasePointer;

            /// <summary>
            /// Each descriptor starts at the first multiple of 8 at or after the end of the
            /// previous one. For example, _lcldata_54_tmppath at 0x178 (376) runs 0x44 (68) bytes
            /// to 444, so the next descriptor starts at 0x1c0 (448). Changing one length can
            /// therefore shift every offset after it.
            /// </summary>
            public FieldView(ref FieldStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this._lcldata_1_tmpTxt = new AlphaDesc(this.BasePointer, 0, 1);
                this._lcldata_2_tmpTxt = new AlphaDesc(this.BasePointer, 8, 1);
                this._lcldata_3_tmpTxt = new AlphaDesc(this.BasePointer, 0x10, 1);
                this._lcldata_4_tmpTxt = new AlphaDesc(this.BasePointer, 0x18, 2);
                this._lcldata_5_tmpTxt = new AlphaDesc(this.BasePointer, 0x20, 5);
                this._lcldata_6_tmpTxt = new AlphaDesc(this.BasePointer, 40, 3);
                this._lcldata_7_tmpTxt = new AlphaDesc(this.BasePointer, 0x30, 2);
                this._lcldata_8_tmpTxt = new AlphaDesc(this.BasePointer, 0x38, 4);
                this._lcldata_9_tmpTxt = new AlphaDesc(this.BasePointer, 0x40, 2);
                this._lcldata_10_FieldAltnameToken = new AlphaDesc(this.BasePointer, 0x48, 15);
                this._lcldata_11_token = new AlphaDesc(this.BasePointer, 0x58, 15);
                this._lcldata_12_FieldBasenameToken = new AlphaDesc(this.BasePointer, 0x68, 0x10);
                this._lcldata_14_token = new AlphaDesc(this.BasePointer, 120, 15);
                this._lcldata_17_token = new AlphaDesc(this.BasePointer, 0x88, 14);
                this._lcldata_20_tmpname = new AlphaDesc(this.BasePointer, 0x98, 80);
                this._lcldata_21_token = new AlphaDesc(this.BasePointer, 0xe8, 14);
                this._lcldata_23_token = new AlphaDesc(this.BasePointer, 0xf8, 14);
                this._lcldata_24_tmpMaxVal = new AlphaDesc(this.BasePointer, 0x108, 30);
                this._lcldata_35_tmpMinVal = new AlphaDesc(this.BasePointer, 0x128, 30);
                this._lcldata_51_nechar = new AlphaDesc(this.BasePointer, 0x148, 1);
                this._lcldata_53_FieldNameToken = new AlphaDesc(this.BasePointer, 0x150, 0x15);
                this._lcldata_54_FieldPathToken = new AlphaDesc(this.BasePointer, 360, 12);
                this._lcldata_54_tmppath = new AlphaDesc(this.BasePointer, 0x178, 0x44);
                this._lcldata_55_FieldPathConvertToken = new AlphaDesc(this.BasePointer, 0x1c0, 0x11);
                this._lcldata_55_tmppath = new AlphaDesc(this.BasePointer, 0x1d8, 120);
                this._lcldata_55_tmpfunc = new AlphaDesc(this.BasePointer, 0x250, 30);
                this._lcldata_64_FieldOdbcNameToken = new AlphaDesc(this.BasePointer, 0x270, 0x10);
                this._lcldata_65_tmpPrompt = new AlphaDesc(this.BasePointer, 640, 30);
                // The two selections buffers are 0x1000 (4096) bytes each, covering 0x2a0–0x129f
                // and 0x12a0–0x229f. Together they make up most of the 0x2400 (9216) bytes.
                this._lcldata_68_selections = new AlphaDesc(this.BasePointer, 0x2a0, 0x1000);
                this._lcldata_71_selections = new AlphaDesc(this.BasePointer, 0x12a0, 0x1000);
                this._lcldata_77_FieldSqlNameToken = new AlphaDesc(this.BasePointer, 0x22a0, 15);
                this._lcldata_79_FieldTypeToken = new AlphaDesc(this.BasePointer, 0x22b0, 12);
                this._lcldata_80_MappedFieldToken = new AlphaDesc(this.BasePointer, 0x22c0, 14);
                this._lcldata_80_tmpfield = new AlphaDesc(this.BasePointer, 0x22d0, 0x24);
                this._lcldata_82_MappedPathToken = new AlphaDesc(this.BasePointer, 0x22f8, 13);
                this._lcldata_83_tmppath = new AlphaDesc(this.BasePointer, 0x2308, 70);
                this._lcldata_87_MappedPathConvertToken = new AlphaDesc(this.BasePointer, 0x2350, 0x12);
                this._lcldata_88_tmppath = new AlphaDesc(this.BasePointer, 0x2368, 120);
                // tmpfunc ends at 0x23e0 + 30 = 0x23fe, and the reset length 0x2400 rounds that up
                // to the next multiple of 8.
                this._lcldata_88_tmpfunc = new AlphaDesc(this.BasePointer, 0x23e0, 30);
                this.InitFieldBuffer(0, 0x2400, 3);
            }

            /// <summary>
            /// For example, InitFieldBuffer(0x2a0, 0x1000, 3) resets only _lcldata_68_selections
            /// and leaves every other descriptor's bytes as they are.
            /// </summary>
            public void InitFieldBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.FieldView.DefaultBlock), pos, len);
            }
        }

        private sealed class FieldHolder
        {
            public FieldView Field;

            public FieldHolder(ref FieldBlock block)
            {
                // Creating the view resets all 0x2400 bytes of the Field member of the block.
                this.Field = new FieldView(ref block.Field);
            }
        }

        public unsafe sealed partial class ValidationView
        {
            public AlphaDesc _lcldata_1_tmpTxt;
            public AlphaDesc _lcldata_2_tmpTxt;
            public AlphaDesc _lcldata_3_tmpTxt;
            public AlphaDesc _lcldata_4_tmpTxt;
            public AlphaDesc _lcldata_5_tmpTxt;
            public AlphaDesc _lcldata_6_tmpTxt;
            public AlphaDesc _lcldata_7_tmpTxt;
            public AlphaDesc _lcldata_8_tmpTxt;
            public AlphaDesc _lcldata_9_tmpTxt;
            public AlphaDesc _lcldata_11_tmpToken;
            public AlphaDesc _lcldata_11_tmpValue;
            public AlphaDesc _lcldata_14_tmptoken;
            public AlphaDesc _lcldata_14_tmptype;
            public AlphaDesc _lcldata_15_tmpToken;
            public AlphaDesc _lcldata_15_tmpValue;
            private IntPtr BasePointer;

            /// <summary>
            /// After the shared 72-byte tmpTxt area, the token and value fields keep the 8-byte
            /// slot rule. tmpToken is 19 bytes at 72 and ends at 91, so tmpValue starts at 96.
            /// _lcldata_15_tmpValue ends at 155, inside the 160 bytes reset below.
            /// </summary>
            public ValidationView(ref ValidationStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this._lcldata_1_tmpTxt = new AlphaDesc(this.BasePointer, 0, 1);
                this._lcldata_2_tmpTxt = new AlphaDesc(this.BasePointer, 8, 1);
                this._lcldata_3_tmpTxt = new AlphaDesc(this.BasePointer, 0x10, 1);
                this._lcldata_4_tmpTxt = new AlphaDesc(this.BasePointer, 0x18, 2);
                this._lcldata_5_tmpTxt = new AlphaDesc(this.BasePointer, 0x20, 5);
                this._lcldata_6_tmpTxt = new AlphaDesc(this.BasePointer, 40, 3);
                this._lcldata_7_tmpTxt = new AlphaDesc(this.BasePointer, 0x30, 2);
                this._lcldata_8_tmpTxt = new AlphaDesc(this.BasePointer, 0x38, 4);
                this._lcldata_9_tmpTxt = new AlphaDesc(this.BasePointer, 0x40, 2);
                this._lcldata_11_tmpToken = new AlphaDesc(this.BasePointer, 0x48, 0x13);
                this._lcldata_11_tmpValue = new AlphaDesc(this.BasePointer, 0x60, 3);
                this._lcldata_14_tmptoken = new AlphaDesc(this.BasePointer, 0x68, 15);
                // tmptype is 8 bytes at 120 and ends exactly at 128 (0x80), so the next token
                // starts there with no padding.
                this._lcldata_14_tmptype = new AlphaDesc(this.BasePointer, 120, 8);
                this._lcldata_15_tmpToken = new AlphaDesc(this.BasePointer, 0x80, 0x12);
                this._lcldata_15_tmpValue = new AlphaDesc(this.BasePointer, 0x98, 3);
                this.InitValidationBuffer(0, 160, 3);
            }

            public void InitValidationBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.ValidationView.DefaultBlock), pos, len);
            }
        }

        private sealed class ValidationHolder
        {
            public ValidationView Validation;

            public ValidationHolder(ref ValidationBlock block)
            {
                // Creating the view resets the Validation member of the block to its defaults.
                this.Validation = new ValidationView(ref block.Validation);
            }
        }

        public unsafe sealed partial class KeyView
        {
            public AlphaDesc _lcldata_1_tmpTxt;
            public AlphaDesc _lcldata_2_tmpTxt;
            public AlphaDesc _lcldata_3_tmpTxt;
            public AlphaDesc _lcldata_4_tmpTxt;
            public AlphaDesc _lcldata_5_tmpTxt;
            public AlphaDesc _lcldata_6_tmpTxt;
            public AlphaDesc _lcldata_7_tmpTxt;
            public AlphaDesc _lcldata_8_tmpTxt;
            public AlphaDesc _lcldata_9_tmpTxt;
            public AlphaDesc _lcldata_10_KeyNameToken;
            public AlphaDesc _lcldata_10_tmpname;
            public AlphaDesc _lcldata_11_tmpToken;
            public AlphaDesc _lcldata_11_tmpValue;
            private IntPtr BasePointer;

            /// <summary>
            /// The shared tmpTxt area fills bytes 0–71. After it come KeyNameToken (10 bytes at
            /// 72), tmpname (30 at 88), tmpToken (14 at 120) and tmpValue (11 at 136, ending at
            /// 147). 0x98 (152) is the next multiple of 8.
            /// </summary>
            public KeyView(ref KeyStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this._lcldata_1_tmpTxt = new AlphaDesc(this.BasePointer, 0, 1);
                this._lcldata_2_tmpTxt = new AlphaDesc(this.BasePointer, 8, 1);
                this._lcldata_3_tmpTxt = new AlphaDesc(this.BasePointer, 0x10, 1);
                this._lcldata_4_tmpTxt = new AlphaDesc(this.BasePointer, 0x18, 2);
                this._lcldata_5_tmpTxt = new AlphaDesc(this.BasePointer, 0x20, 5);
                this._lcldata_6_tmpTxt = new AlphaDesc(this.BasePointer, 40, 3);
                this._lcldata_7_tmpTxt = new AlphaDesc(this.BasePointer, 0x30, 2);
                this._lcldata_8_tmpTxt = new AlphaDesc(this.BasePointer, 0x38, 4);
                this._lcldata_9_tmpTxt = new AlphaDesc(this.BasePointer, 0x40, 2);
                this._lcldata_10_KeyNameToken = new AlphaDesc(this.BasePointer, 0x48, 10);
                this._lcldata_10_tmpname = new AlphaDesc(this.BasePointer, 0x58, 30);
                this._lcldata_11_tmpToken = new AlphaDesc(this.BasePointer, 120, 14);
                this._lcldata_11_tmpValue = new AlphaDesc(this.BasePointer, 0x88, 11);
                this.InitKeyBuffer(0, 0x98, 3);
            }

            public void InitKeyBuffer(int pos, int len, int flg)
            {
                SysRoutines.init(this.BasePointer + pos, SysUtil2.MakePtr<byte>(ref LocalDataViews.KeyView.DefaultBlock), pos, len);
            }
        }

        private sealed class KeyHolder
        {
            public KeyView Key;

            public KeyHolder(ref KeyBlock block)
            {
                // Creating the view resets the Key member of the block to its defaults.
                this.Key = new KeyView(ref block.Key);
            }
        }

        public unsafe sealed partial class TextScratchView
        {
            public AlphaDesc _lcldata_1_tmpTxt;
            public AlphaDesc _lcldata_2_tmpTxt;
            public AlphaDesc _lcldata_3_tmpTxt;
            public AlphaDesc _lcldata_4_tmpTxt;
            public AlphaDesc _lcldata_5_tmpTxt;
            public AlphaDesc _lcldata_6_tmpTxt;
            public AlphaDesc _lcldata_7_tmpTxt;
            public AlphaDesc _lcldata_8_tmpTxt;
            public AlphaDesc _lcldata_9_tmpTxt;
            private IntPtr BasePointer;

            /// <summary>
            /// This view holds only the nine shared tmpTxt fields. The last one ends at 64 + 2 =
            /// 66, and the 0x48 (72) reset length rounds that up to the slot boundary.
            /// </summary>
            public TextScratchView(ref TextScratchStorage ptr)
            {
                this.BasePointer = SysUtil2.MakePtr(ref ptr);
                this._lcldata_1_tmpTxt = new AlphaDesc(this.BasePointer, 0, 1);
                this._lcldata_2_tmpTxt = new AlphaDesc(this.BasePointer, 8, 1);
                this._lcldata_3_tmpTxt = new AlphaDesc(this.BasePointer, 0x10, 1);
                this._lcldata_4_tmpTxt = new AlphaDesc(this.BasePointer, 0x18, 2);
                this._lcldata_5_tmpTxt = new AlphaDesc(this.BasePointer, 0x20, 5);
                this._lcldata_6_tmpTxt = new AlphaDesc(this.BasePointer, 40, 3);
                this._lcldata_7_tmpTxt = new AlphaDesc(this.BasePointer, 0x30, 2);
                this._lcldata_8_tmpTxt = new AlphaDesc(this.BasePointer, 0x38, 4);
                this._lcldata_9_tmpTxt = new AlphaDesc(this.BasePointer, 0x40, 2);
                this.InitTextScratchBuffer(0, 0x48, 3);
            }
        }

        private sealed class TextScratchHolder
        {
            public TextScratchView TextScratch;

            public TextScratchHolder(ref TextScratchBlock block)
            {
                // Creating the view runs InitTextScratchBuffer over the first 0x48 bytes of the
                // TextScratch member.
                this.TextScratch = new TextScratchView(ref block.TextScratch);
            }
        }
    }
}
