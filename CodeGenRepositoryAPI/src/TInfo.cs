/*
 * Gives typed access to the fields of one fixed 317-byte record held in a block of memory. Each
 * field is a descriptor that reads and writes a span of bytes at a set offset from a base address.
 * InitDescr binds every instance descriptor to that block and records the base in structAddress,
 * which Assign and InitRange then work through. Until InitDescr runs, the descriptors are null.
 * The static constructor builds matching relative descriptors that hold only offset and length.
 * Each field's offset and length appear in its SynLoad attribute, in InitDescr and in the static
 * constructor, and all three must agree when a field is changed.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.CompilerServices;
using global::System.Runtime.InteropServices;
using global::Synergex.SynergyDE;

namespace CodeGen.RepositoryAPI
{
	[SynStruct(md=128,sz=317,nm="CodeGen.RepositoryAPI.t_info")]
	public sealed partial class TInfo : IStructWrapper<TInfo>
	{
		/// <summary>
		/// Alpha view over all 317 bytes from the base, so it spans every other field: a write
		/// through Record rewrites all of them at once.
		/// </summary>
		public AlphaDesc Record;
		/// <summary>
		/// Relative twin of Record, made in the static constructor with offset 0 and length 317;
		/// like every static descriptor here it is bound to no memory.
		/// </summary>
		public static AlphaDesc RecordDesc;
		/// <summary>
		/// The of and sz values in each SynLoad attribute equal the offset and length that
		/// InitDescr passes for the same field, here 78 and 1; changing one without the other two
		/// places would desynchronise the views.
		/// </summary>
		[SynLoad(rt=16,tp=9,sz=1,of=78)]
		public DecimalDesc DoubleView;
		/// <summary>
		/// Each static descriptor pairs with the instance field declared above it and carries the
		/// same offset and length, though the names differ, as with SelectHeightDesc for ti_selht.
		/// </summary>
		public static DecimalDesc DoubleViewDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=272)]
		public DecimalDesc ti_selht;
		public static DecimalDesc SelectHeightDesc;
		[SynLoad(rt=16,tp=9,sz=3,of=149)]
		public DecimalDesc ti_inpcol;
		public static DecimalDesc InputColumnDesc;
		[SynLoad(rt=16,tp=9,sz=5,of=219)]
		public DecimalDesc ti_inplen;
		public static DecimalDesc InputLengthDesc;
		/// <summary>
		/// Array of 15 one-byte integer elements from offset 302; declared as IArrayIntegerDesc but
		/// assigned from an ArrayDesc in InitDescr.
		/// </summary>
		[SynLoad(rt=16,tp=5,sz=1,of=302,et=20,af=2,d1=15)]
		public IArrayIntegerDesc ti_flags;
		public static IArrayIntegerDesc FlagsDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=217)]
		public DecimalDesc ti_noterm;
		public static DecimalDesc NoTerminateDesc;
		[SynLoad(rt=16,tp=9,sz=5,of=54)]
		public DecimalDesc ti_size;
		public static DecimalDesc SizeDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=286)]
		public DecimalDesc ti_leavemeth;
		public static DecimalDesc LeaveMethodDesc;
		/// <summary>
		/// AltName and OdbcName are both bound to offset 164 with length 2, so they name the same
		/// two bytes: a value stored through one reads back through the other.
		/// </summary>
		[SynLoad(rt=16,tp=9,sz=2,of=164)]
		public DecimalDesc AltName;
		public static DecimalDesc AltNameDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=160)]
		public DecimalDesc ti_infoln;
		public static DecimalDesc InfoLengthDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=83)]
		public DecimalDesc ti_coertype;
		public static DecimalDesc CoerceTypeDesc;
		/// <summary>
		/// Filler spans such as this one (bytes 298 to 301) carry no named field. Together with the
		/// named fields they cover bytes 0 to 316 without a gap, so resizing any span shifts the
		/// fields that follow it.
		/// </summary>
		[SynLoad(rt=16,tp=1,sz=4,of=298)]
		public AlphaDesc ti_filler5;
		public static AlphaDesc Filler5Desc;
		[SynLoad(rt=16,tp=9,sz=2,of=243)]
		public DecimalDesc ti_enum;
		public static DecimalDesc EnumValueDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=209)]
		public DecimalDesc ti_wait;
		public static DecimalDesc WaitDesc;
		/// <summary>
		/// ti_enmfld and ti_usrtyp are both bound to offset 51 with length 2 and so share the same
		/// bytes, 51 and 52.
		/// </summary>
		[SynLoad(rt=16,tp=9,sz=2,of=51)]
		public DecimalDesc ti_enmfld;
		public static DecimalDesc EnumFieldDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=247)]
		public DecimalDesc ti_selct;
		public static DecimalDesc SelectDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=296)]
		public DecimalDesc ti_editfmtmeth;
		public static DecimalDesc EditFormatMethodDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=218)]
		public DecimalDesc ti_retpos;
		public static DecimalDesc ReturnPositionDesc;
		[SynLoad(rt=16,tp=1,sz=1,of=48)]
		public AlphaDesc ti_type;
		public static AlphaDesc DataTypeDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=240)]
		public DecimalDesc ti_matchex;
		public static DecimalDesc MatchExactDesc;
		[SynLoad(rt=16,tp=9,sz=5,of=179)]
		public DecimalDesc ti_displen;
		public static DecimalDesc DisplayLengthDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=199)]
		public DecimalDesc ti_noecho;
		public static DecimalDesc NoEchoDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=174)]
		public DecimalDesc ti_reverse;
		public static DecimalDesc ReverseDesc;
		[SynLoad(rt=16,tp=9,sz=3,of=146)]
		public DecimalDesc ti_inprow;
		public static DecimalDesc InputRowDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=252)]
		public DecimalDesc ti_seltyp;
		public static DecimalDesc SelectTypeDesc;
		[SynLoad(rt=16,tp=9,sz=3,of=236)]
		public DecimalDesc ti_alwlen;
		public static DecimalDesc AlwaysLengthDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=176)]
		public DecimalDesc ti_underline;
		public static DecimalDesc UnderlineDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=82)]
		public DecimalDesc WebView;
		public static DecimalDesc WebViewDesc;
		/// <summary>
		/// Thirty bytes from 14 to 43, directly after the 14-byte ti_tstamp at offset 0.
		/// </summary>
		[SynLoad(rt=16,tp=1,sz=30,of=14)]
		public AlphaDesc ti_template;
		public static AlphaDesc TemplateDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=170)]
		public DecimalDesc ti_color;
		public static DecimalDesc ColorDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=44)]
		public DecimalDesc ti_desc;
		public static DecimalDesc DescriptionDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=156)]
		public DecimalDesc ti_prompt;
		public static DecimalDesc PromptDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=230)]
		public DecimalDesc ti_break;
		public static DecimalDesc BreakFlagDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=172)]
		public DecimalDesc ti_attrib;
		public static DecimalDesc AttributeDesc;
		[SynLoad(rt=16,tp=1,sz=15,of=257)]
		public AlphaDesc ti_selwin;
		public static AlphaDesc SelectWindowDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=164)]
		public DecimalDesc OdbcName;
		public static DecimalDesc OdbcNameDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=80)]
		public DecimalDesc ScriptView;
		public static DecimalDesc ScriptViewDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=231)]
		public DecimalDesc ti_negalw;
		public static DecimalDesc NegativeAllowedDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=239)]
		public DecimalDesc ti_matchcs;
		public static DecimalDesc MatchCaseDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=145)]
		public DecimalDesc ti_postyp;
		public static DecimalDesc PositionTypeDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=207)]
		public DecimalDesc ti_now;
		public static DecimalDesc NowDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=290)]
		public DecimalDesc ti_hypermeth;
		public static DecimalDesc HyperMethodDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=232)]
		public DecimalDesc ti_alwlst;
		public static DecimalDesc AlwaysListDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=274)]
		public DecimalDesc ti_null;
		public static DecimalDesc NullFlagDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=152)]
		public DecimalDesc BlankZero;
		public static DecimalDesc BlankZeroDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=245)]
		public DecimalDesc ti_sellist;
		public static DecimalDesc SelectListDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=255)]
		public DecimalDesc ti_selcol;
		public static DecimalDesc SelectColumnDesc;
		[SynLoad(rt=16,tp=9,sz=3,of=249)]
		public DecimalDesc ti_sellen;
		public static DecimalDesc SelectLengthDesc;
		/// <summary>
		/// Thirty bytes covering offsets 106 to 135, ending just before ti_rptjust at 136.
		/// </summary>
		[SynLoad(rt=16,tp=1,sz=30,of=106)]
		public AlphaDesc Format;
		public static AlphaDesc FormatDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=59)]
		public DecimalDesc ti_prec;
		public static DecimalDesc PrecisionDesc;
		[SynLoad(rt=16,tp=1,sz=10,of=189)]
		public AlphaDesc ti_filler2;
		public static AlphaDesc Filler2Desc;
		[SynLoad(rt=16,tp=9,sz=1,of=177)]
		public DecimalDesc ti_readonly;
		public static DecimalDesc ReadOnlyDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=294)]
		public DecimalDesc ti_dispmeth;
		public static DecimalDesc DisplayMethodDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=216)]
		public DecimalDesc ti_nodec;
		public static DecimalDesc NoDecimalDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=241)]
		public DecimalDesc ti_range;
		public static DecimalDesc RangeDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=206)]
		public DecimalDesc ti_short;
		public static DecimalDesc ShortFlagDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=178)]
		public DecimalDesc ti_disabled;
		public static DecimalDesc DisabledDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=208)]
		public DecimalDesc ti_ampm;
		public static DecimalDesc AmPmDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=137)]
		public DecimalDesc ti_inpjust;
		public static DecimalDesc InputJustifyDesc;
		[SynLoad(rt=16,tp=1,sz=1,of=154)]
		public AlphaDesc PaintChar;
		public static AlphaDesc PaintCharDesc;
		[SynLoad(rt=16,tp=1,sz=9,of=275)]
		public AlphaDesc ti_filler4;
		public static AlphaDesc Filler4Desc;
		[SynLoad(rt=16,tp=9,sz=1,of=204)]
		public DecimalDesc ti_auto;
		public static DecimalDesc AutoDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=253)]
		public DecimalDesc ti_selrow;
		public static DecimalDesc SelectRowDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=202)]
		public DecimalDesc DefaultValue;
		public static DecimalDesc DefaultValueDesc;
		[SynLoad(rt=16,tp=9,sz=5,of=210)]
		public DecimalDesc ti_waittime;
		public static DecimalDesc WaitTimeDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=288)]
		public DecimalDesc ti_drillmeth;
		public static DecimalDesc DrillMethodDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=201)]
		public DecimalDesc ti_defact;
		public static DecimalDesc DefaultActionDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=79)]
		public DecimalDesc ReportView;
		public static DecimalDesc ReportViewDesc;
		[SynLoad(rt=16,tp=9,sz=3,of=139)]
		public DecimalDesc ti_finprow;
		public static DecimalDesc FinishRowDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=229)]
		public DecimalDesc ti_req;
		public static DecimalDesc RequiredDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=158)]
		public DecimalDesc ti_help;
		public static DecimalDesc HelpDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=153)]
		public DecimalDesc ti_paint;
		public static DecimalDesc PaintDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=205)]
		public DecimalDesc ti_today;
		public static DecimalDesc TodayDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=292)]
		public DecimalDesc ti_changemeth;
		public static DecimalDesc ChangeMethodDesc;
		[SynLoad(rt=16,tp=9,sz=5,of=184)]
		public DecimalDesc ti_viewlen;
		public static DecimalDesc ViewLengthDesc;
		/// <summary>
		/// Four three-byte decimal elements from offset 61; declared as IArrayDecimalDesc and
		/// assigned from an ArrayDesc in InitDescr.
		/// </summary>
		[SynLoad(rt=16,tp=5,sz=3,of=61,et=9,af=2,d1=4)]
		public IArrayDecimalDesc Dimensions;
		public static IArrayDecimalDesc DimensionsDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=155)]
		public DecimalDesc ti_view;
		public static DecimalDesc ViewDesc;
		[SynLoad(rt=16,tp=1,sz=1,of=200)]
		public AlphaDesc ti_echochr;
		public static AlphaDesc EchoCharDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=168)]
		public DecimalDesc ti_prmptfont;
		public static DecimalDesc PromptFontDesc;
		[SynLoad(rt=16,tp=1,sz=19,of=85)]
		public AlphaDesc ti_filler1;
		public static AlphaDesc Filler1Desc;
		[SynLoad(rt=16,tp=9,sz=1,of=138)]
		public DecimalDesc ti_fpostyp;
		public static DecimalDesc FinishPositionTypeDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=173)]
		public DecimalDesc ti_highlight;
		public static DecimalDesc HighlightDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=81)]
		public DecimalDesc NoLink;
		public static DecimalDesc NoLinkDesc;
		[SynLoad(rt=16,tp=9,sz=3,of=142)]
		public DecimalDesc ti_finpcol;
		public static DecimalDesc FinishColumnDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=46)]
		public DecimalDesc ti_ldesc;
		public static DecimalDesc LongDescriptionDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=175)]
		public DecimalDesc ti_blink;
		public static DecimalDesc BlinkDesc;
		[SynLoad(rt=16,tp=1,sz=1,of=53)]
		public AlphaDesc ti_ndtype;
		public static AlphaDesc NoDataTypeDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=234)]
		public DecimalDesc ti_alwct;
		public static DecimalDesc AlwaysCountDesc;
		[SynLoad(rt=16,tp=9,sz=5,of=73)]
		public DecimalDesc ti_ndsize;
		public static DecimalDesc DataSizeDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=104)]
		public DecimalDesc ti_heading;
		public static DecimalDesc HeadingDesc;
		[SynLoad(rt=16,tp=1,sz=5,of=224)]
		public AlphaDesc ti_filler3;
		public static AlphaDesc Filler3Desc;
		[SynLoad(rt=16,tp=9,sz=2,of=49)]
		public DecimalDesc ti_class;
		public static DecimalDesc ClassCodeDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=284)]
		public DecimalDesc ti_arrivemeth;
		public static DecimalDesc ArriveMethodDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=166)]
		public DecimalDesc ti_font;
		public static DecimalDesc FontDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=51)]
		public DecimalDesc ti_usrtyp;
		public static DecimalDesc UserTypeDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=215)]
		public DecimalDesc UpperCase;
		public static DecimalDesc UpperCaseDesc;
		/// <summary>
		/// First span of the record, bytes 0 to 13.
		/// </summary>
		[SynLoad(rt=16,tp=1,sz=14,of=0)]
		public AlphaDesc ti_tstamp;
		public static AlphaDesc TimestampDesc;
		[SynLoad(rt=16,tp=9,sz=2,of=162)]
		public DecimalDesc ti_utext;
		public static DecimalDesc UserTextDesc;
		[SynLoad(rt=16,tp=9,sz=1,of=136)]
		public DecimalDesc ti_rptjust;
		public static DecimalDesc ReportJustifyDesc;
		/// <summary>
		/// Base of the bound record, equal to the ptr passed to InitDescr plus offs. Assign and
		/// InitRange use it directly, so InitDescr must have run before either is called.
		/// </summary>
		private IntPtr structAddress;
		/// <summary>
		/// Leaves every descriptor null and structAddress unset; FromPointer uses it and then binds
		/// the instance.
		/// </summary>
		public TInfo()
		{
		}
		/// <summary>
		/// Binds to the caller's storage at offset 0 and then calls InitRange over all 317 bytes,
		/// so whatever the storage held before is replaced by what InitRange writes.
		/// </summary>
		public TInfo(ref TInfoStorage ptr)
		{
			// InitDescr has to come first, because InitRange writes through structAddress, which
			// InitDescr sets.
			InitDescr(SysUtil2.MakePtr(ref ptr),0);
			InitRange(0,317,3);
		}
		/// <summary>
		/// Binds the new wrapper to the given storage without calling InitRange, so the bytes
		/// already there are kept and read as they stand, unlike the constructor that takes the
		/// same argument.
		/// </summary>
		public static TInfo FromPointer(ref TInfoStorage ptr)
		{
			TInfo result = new TInfo();
			result.InitDescr(SysUtil2.MakePtr(ref ptr),0);
			return result;
		}
		/// <summary>
		/// Every descriptor receives the same ptr plus its own offset with offs added, so a record
		/// placed offs bytes into a larger block can be viewed in place. For example, offs 100 puts
		/// ti_size at byte 154 of the block and ti_flags at bytes 402 to 416. Calling it again
		/// replaces all descriptor objects and rebinds them to the new location.
		/// </summary>
		public unsafe void InitDescr(IntPtr ptr,int offs)
		{
			// Kept as one combined address, so Assign and InitRange reach byte 0 of the record
			// itself, while the descriptors receive ptr and the offset separately.
			structAddress = ptr + offs;
			// Length 317 matches the SynStruct size and the span that InitRange covers.
			Record = new AlphaDesc(ptr,offs,317);
			DoubleView = new DecimalDesc(ptr,78 + offs,1);
			ti_selht = new DecimalDesc(ptr,272 + offs,2);
			ti_inpcol = new DecimalDesc(ptr,149 + offs,3);
			ti_inplen = new DecimalDesc(ptr,219 + offs,5);
			// Fifteen one-byte integers starting at 302 run to byte 316, the last byte of the
			// 317-byte record (302 + 15 = 317).
			ti_flags = new ArrayDesc(IntegerDesc.CreateRelative(302,1),ptr,302 + offs,15);
			ti_noterm = new DecimalDesc(ptr,217 + offs,1);
			ti_size = new DecimalDesc(ptr,54 + offs,5);
			ti_leavemeth = new DecimalDesc(ptr,286 + offs,2);
			// Same arguments as OdbcName below, so both descriptors view bytes 164 and 165.
			AltName = new DecimalDesc(ptr,164 + offs,2);
			ti_infoln = new DecimalDesc(ptr,160 + offs,2);
			ti_coertype = new DecimalDesc(ptr,83 + offs,2);
			ti_filler5 = new AlphaDesc(ptr,298 + offs,4);
			ti_enum = new DecimalDesc(ptr,243 + offs,2);
			ti_wait = new DecimalDesc(ptr,209 + offs,1);
			// Same offset and length as ti_usrtyp further down, so both view bytes 51 and 52.
			ti_enmfld = new DecimalDesc(ptr,51 + offs,2);
			ti_selct = new DecimalDesc(ptr,247 + offs,2);
			ti_editfmtmeth = new DecimalDesc(ptr,296 + offs,2);
			ti_retpos = new DecimalDesc(ptr,218 + offs,1);
			ti_type = new AlphaDesc(ptr,48 + offs,1);
			ti_matchex = new DecimalDesc(ptr,240 + offs,1);
			ti_displen = new DecimalDesc(ptr,179 + offs,5);
			ti_noecho = new DecimalDesc(ptr,199 + offs,1);
			ti_reverse = new DecimalDesc(ptr,174 + offs,1);
			ti_inprow = new DecimalDesc(ptr,146 + offs,3);
			ti_seltyp = new DecimalDesc(ptr,252 + offs,1);
			ti_alwlen = new DecimalDesc(ptr,236 + offs,3);
			ti_underline = new DecimalDesc(ptr,176 + offs,1);
			WebView = new DecimalDesc(ptr,82 + offs,1);
			ti_template = new AlphaDesc(ptr,14 + offs,30);
			ti_color = new DecimalDesc(ptr,170 + offs,2);
			ti_desc = new DecimalDesc(ptr,44 + offs,2);
			ti_prompt = new DecimalDesc(ptr,156 + offs,2);
			ti_break = new DecimalDesc(ptr,230 + offs,1);
			ti_attrib = new DecimalDesc(ptr,172 + offs,1);
			ti_selwin = new AlphaDesc(ptr,257 + offs,15);
			OdbcName = new DecimalDesc(ptr,164 + offs,2);
			ScriptView = new DecimalDesc(ptr,80 + offs,1);
			ti_negalw = new DecimalDesc(ptr,231 + offs,1);
			ti_matchcs = new DecimalDesc(ptr,239 + offs,1);
			ti_postyp = new DecimalDesc(ptr,145 + offs,1);
			ti_now = new DecimalDesc(ptr,207 + offs,1);
			ti_hypermeth = new DecimalDesc(ptr,290 + offs,2);
			ti_alwlst = new DecimalDesc(ptr,232 + offs,2);
			ti_null = new DecimalDesc(ptr,274 + offs,1);
			BlankZero = new DecimalDesc(ptr,152 + offs,1);
			ti_sellist = new DecimalDesc(ptr,245 + offs,2);
			ti_selcol = new DecimalDesc(ptr,255 + offs,2);
			ti_sellen = new DecimalDesc(ptr,249 + offs,3);
			// Both thirty-byte alpha spans, Format here and ti_template at 14, are bound with the
			// same pattern as the one-byte fields, offset plus offs.
			Format = new AlphaDesc(ptr,106 + offs,30);
			ti_prec = new DecimalDesc(ptr,59 + offs,2);
			ti_filler2 = new AlphaDesc(ptr,189 + offs,10);
			ti_readonly = new DecimalDesc(ptr,177 + offs,1);
			ti_dispmeth = new DecimalDesc(ptr,294 + offs,2);
			ti_nodec = new DecimalDesc(ptr,216 + offs,1);
			ti_range = new DecimalDesc(ptr,241 + offs,2);
			ti_short = new DecimalDesc(ptr,206 + offs,1);
			ti_disabled = new DecimalDesc(ptr,178 + offs,1);
			ti_ampm = new DecimalDesc(ptr,208 + offs,1);
			ti_inpjust = new DecimalDesc(ptr,137 + offs,1);
			PaintChar = new AlphaDesc(ptr,154 + offs,1);
			ti_filler4 = new AlphaDesc(ptr,275 + offs,9);
			ti_auto = new DecimalDesc(ptr,204 + offs,1);
			ti_selrow = new DecimalDesc(ptr,253 + offs,2);
			DefaultValue = new DecimalDesc(ptr,202 + offs,2);
			ti_waittime = new DecimalDesc(ptr,210 + offs,5);
			ti_drillmeth = new DecimalDesc(ptr,288 + offs,2);
			ti_defact = new DecimalDesc(ptr,201 + offs,1);
			ReportView = new DecimalDesc(ptr,79 + offs,1);
			ti_finprow = new DecimalDesc(ptr,139 + offs,3);
			ti_req = new DecimalDesc(ptr,229 + offs,1);
			ti_help = new DecimalDesc(ptr,158 + offs,2);
			ti_paint = new DecimalDesc(ptr,153 + offs,1);
			ti_today = new DecimalDesc(ptr,205 + offs,1);
			ti_changemeth = new DecimalDesc(ptr,292 + offs,2);
			ti_viewlen = new DecimalDesc(ptr,184 + offs,5);
			// Four three-digit elements starting at 61 cover bytes 61 to 72 (61 + 4 * 3 = 73),
			// ending just before ti_ndsize at 73.
			Dimensions = new ArrayDesc(DecimalDesc.CreateRelative(61,3),ptr,61 + offs,4);
			ti_view = new DecimalDesc(ptr,155 + offs,1);
			ti_echochr = new AlphaDesc(ptr,200 + offs,1);
			ti_prmptfont = new DecimalDesc(ptr,168 + offs,2);
			ti_filler1 = new AlphaDesc(ptr,85 + offs,19);
			ti_fpostyp = new DecimalDesc(ptr,138 + offs,1);
			ti_highlight = new DecimalDesc(ptr,173 + offs,1);
			NoLink = new DecimalDesc(ptr,81 + offs,1);
			ti_finpcol = new DecimalDesc(ptr,142 + offs,3);
			ti_ldesc = new DecimalDesc(ptr,46 + offs,2);
			ti_blink = new DecimalDesc(ptr,175 + offs,1);
			ti_ndtype = new AlphaDesc(ptr,53 + offs,1);
			ti_alwct = new DecimalDesc(ptr,234 + offs,2);
			ti_ndsize = new DecimalDesc(ptr,73 + offs,5);
			ti_heading = new DecimalDesc(ptr,104 + offs,2);
			ti_filler3 = new AlphaDesc(ptr,224 + offs,5);
			ti_class = new DecimalDesc(ptr,49 + offs,2);
			ti_arrivemeth = new DecimalDesc(ptr,284 + offs,2);
			ti_font = new DecimalDesc(ptr,166 + offs,2);
			ti_usrtyp = new DecimalDesc(ptr,51 + offs,2);
			UpperCase = new DecimalDesc(ptr,215 + offs,1);
			// Offset 0 plus offs, so this span starts at the same address stored in structAddress.
			ti_tstamp = new AlphaDesc(ptr,0 + offs,14);
			ti_utext = new DecimalDesc(ptr,162 + offs,2);
			ti_rptjust = new DecimalDesc(ptr,136 + offs,1);
		}
		/// <summary>
		/// Makes the same InitRange call over bytes 0 to 316 that the storage constructor makes
		/// after binding. It gives an instance created through FromPointer, or rebound by
		/// InitDescr, the same reset on request.
		/// </summary>
		public void InitApply()
		{
			InitRange(0,317,3);
		}
		/// <summary>
		/// Runs once, before the type is first used, and fills each static descriptor with only an
		/// offset and a length. These mirror InitDescr field for field, including the shared spans
		/// at 51 and 164.
		/// </summary>
		static TInfo()
		{
			RecordDesc = AlphaDesc.CreateRelative(0,317);
			DoubleViewDesc = DecimalDesc.CreateRelative(78,1);
			SelectHeightDesc = DecimalDesc.CreateRelative(272,2);
			InputColumnDesc = DecimalDesc.CreateRelative(149,3);
			InputLengthDesc = DecimalDesc.CreateRelative(219,5);
			// The element descriptor and the array both start at 302, with 15 elements, matching
			// the ti_flags binding in InitDescr.
			FlagsDesc = ArrayDesc.CreateRelative(IntegerDesc.CreateRelative(302,1),302,15);
			NoTerminateDesc = DecimalDesc.CreateRelative(217,1);
			SizeDesc = DecimalDesc.CreateRelative(54,5);
			LeaveMethodDesc = DecimalDesc.CreateRelative(286,2);
			AltNameDesc = DecimalDesc.CreateRelative(164,2);
			InfoLengthDesc = DecimalDesc.CreateRelative(160,2);
			CoerceTypeDesc = DecimalDesc.CreateRelative(83,2);
			Filler5Desc = AlphaDesc.CreateRelative(298,4);
			EnumValueDesc = DecimalDesc.CreateRelative(243,2);
			WaitDesc = DecimalDesc.CreateRelative(209,1);
			EnumFieldDesc = DecimalDesc.CreateRelative(51,2);
			SelectDesc = DecimalDesc.CreateRelative(247,2);
			EditFormatMethodDesc = DecimalDesc.CreateRelative(296,2);
			ReturnPositionDesc = DecimalDesc.CreateRelative(218,1);
			DataTypeDesc = AlphaDesc.CreateRelative(48,1);
			MatchExactDesc = DecimalDesc.CreateRelative(240,1);
			DisplayLengthDesc = DecimalDesc.CreateRelative(179,5);
			NoEchoDesc = DecimalDesc.CreateRelative(199,1);
			ReverseDesc = DecimalDesc.CreateRelative(174,1);
			InputRowDesc = DecimalDesc.CreateRelative(146,3);
			SelectTypeDesc = DecimalDesc.CreateRelative(252,1);
			AlwaysLengthDesc = DecimalDesc.CreateRelative(236,3);
			UnderlineDesc = DecimalDesc.CreateRelative(176,1);
			WebViewDesc = DecimalDesc.CreateRelative(82,1);
			TemplateDesc = AlphaDesc.CreateRelative(14,30);
			ColorDesc = DecimalDesc.CreateRelative(170,2);
			DescriptionDesc = DecimalDesc.CreateRelative(44,2);
			PromptDesc = DecimalDesc.CreateRelative(156,2);
			BreakFlagDesc = DecimalDesc.CreateRelative(230,1);
			AttributeDesc = DecimalDesc.CreateRelative(172,1);
			SelectWindowDesc = AlphaDesc.CreateRelative(257,15);
			// Equal in offset and length to AltNameDesc, just as the instance fields AltName and
			// OdbcName share their bytes.
			OdbcNameDesc = DecimalDesc.CreateRelative(164,2);
			ScriptViewDesc = DecimalDesc.CreateRelative(80,1);
			NegativeAllowedDesc = DecimalDesc.CreateRelative(231,1);
			MatchCaseDesc = DecimalDesc.CreateRelative(239,1);
			PositionTypeDesc = DecimalDesc.CreateRelative(145,1);
			NowDesc = DecimalDesc.CreateRelative(207,1);
			HyperMethodDesc = DecimalDesc.CreateRelative(290,2);
			AlwaysListDesc = DecimalDesc.CreateRelative(232,2);
			NullFlagDesc = DecimalDesc.CreateRelative(274,1);
			BlankZeroDesc = DecimalDesc.CreateRelative(152,1);
			SelectListDesc = DecimalDesc.CreateRelative(245,2);
			SelectColumnDesc = DecimalDesc.CreateRelative(255,2);
			SelectLengthDesc = DecimalDesc.CreateRelative(249,3);
			FormatDesc = AlphaDesc.CreateRelative(106,30);
			PrecisionDesc = DecimalDesc.CreateRelative(59,2);
			Filler2Desc = AlphaDesc.CreateRelative(189,10);
			ReadOnlyDesc = DecimalDesc.CreateRelative(177,1);
			DisplayMethodDesc = DecimalDesc.CreateRelative(294,2);
			NoDecimalDesc = DecimalDesc.CreateRelative(216,1);
			RangeDesc = DecimalDesc.CreateRelative(241,2);
			ShortFlagDesc = DecimalDesc.CreateRelative(206,1);
			DisabledDesc = DecimalDesc.CreateRelative(178,1);
			AmPmDesc = DecimalDesc.CreateRelative(208,1);
			InputJustifyDesc = DecimalDesc.CreateRelative(137,1);
			PaintCharDesc = AlphaDesc.CreateRelative(154,1);
			Filler4Desc = AlphaDesc.CreateRelative(275,9);
			AutoDesc = DecimalDesc.CreateRelative(204,1);
			SelectRowDesc = DecimalDesc.CreateRelative(253,2);
			DefaultValueDesc = DecimalDesc.CreateRelative(202,2);
			WaitTimeDesc = DecimalDesc.CreateRelative(210,5);
			DrillMethodDesc = DecimalDesc.CreateRelative(288,2);
			DefaultActionDesc = DecimalDesc.CreateRelative(201,1);
			ReportViewDesc = DecimalDesc.CreateRelative(79,1);
			FinishRowDesc = DecimalDesc.CreateRelative(139,3);
			RequiredDesc = DecimalDesc.CreateRelative(229,1);
			HelpDesc = DecimalDesc.CreateRelative(158,2);
			PaintDesc = DecimalDesc.CreateRelative(153,1);
			TodayDesc = DecimalDesc.CreateRelative(205,1);
			ChangeMethodDesc = DecimalDesc.CreateRelative(292,2);
			ViewLengthDesc = DecimalDesc.CreateRelative(184,5);
			// Four elements of three bytes from 61, matching the Dimensions binding in InitDescr.
			DimensionsDesc = ArrayDesc.CreateRelative(DecimalDesc.CreateRelative(61,3),61,4);
			ViewDesc = DecimalDesc.CreateRelative(155,1);
			EchoCharDesc = AlphaDesc.CreateRelative(200,1);
			PromptFontDesc = DecimalDesc.CreateRelative(168,2);
			Filler1Desc = AlphaDesc.CreateRelative(85,19);
			FinishPositionTypeDesc = DecimalDesc.CreateRelative(138,1);
			HighlightDesc = DecimalDesc.CreateRelative(173,1);
			NoLinkDesc = DecimalDesc.CreateRelative(81,1);
			FinishColumnDesc = DecimalDesc.CreateRelative(142,3);
			LongDescriptionDesc = DecimalDesc.CreateRelative(46,2);
			BlinkDesc = DecimalDesc.CreateRelative(175,1);
			NoDataTypeDesc = AlphaDesc.CreateRelative(53,1);
			AlwaysCountDesc = DecimalDesc.CreateRelative(234,2);
			DataSizeDesc = DecimalDesc.CreateRelative(73,5);
			HeadingDesc = DecimalDesc.CreateRelative(104,2);
			Filler3Desc = AlphaDesc.CreateRelative(224,5);
			ClassCodeDesc = DecimalDesc.CreateRelative(49,2);
			ArriveMethodDesc = DecimalDesc.CreateRelative(284,2);
			FontDesc = DecimalDesc.CreateRelative(166,2);
			// Same offset and length as EnumFieldDesc.
			UserTypeDesc = DecimalDesc.CreateRelative(51,2);
			UpperCaseDesc = DecimalDesc.CreateRelative(215,1);
			TimestampDesc = AlphaDesc.CreateRelative(0,14);
			UserTextDesc = DecimalDesc.CreateRelative(162,2);
			ReportJustifyDesc = DecimalDesc.CreateRelative(136,1);
		}
		/// <summary>
		/// Copies the entire record from the memory rhs is bound to into the memory this instance
		/// is bound to, so both instances must have been bound through InitDescr. The copy is a
		/// snapshot: later writes through rhs do not show here. Returns this so calls can be
		/// chained.
		/// </summary>
		public TInfo Assign(TInfo rhs)
		{
			// MakeRef presents each address as a TInfoStorage reference, so this single assignment
			// moves the whole struct value at rhs's address over the one at this address.
			SysUtil2.MakeRef<TInfoStorage>(structAddress)=SysUtil2.MakeRef<TInfoStorage>(rhs.structAddress);
			return this;
		}
		/// <summary>
		/// Hands SysRoutines.init the address structAddress plus pos, a pointer to DefaultBlock,
		/// pos and len. Every caller in this file passes pos 0 and len 317, which is the full
		/// record.
		/// </summary>
		public unsafe void InitRange(int pos, int len, int flg)
		{
			SysRoutines.init(structAddress+pos,SysUtil2.MakePtr<byte>(ref DefaultBlock),pos,len);
		}
	}
}
