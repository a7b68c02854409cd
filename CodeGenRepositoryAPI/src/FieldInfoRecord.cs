/*
 * Lays a fixed 355-byte record over memory supplied by the caller and exposes each field as a
 * Synergy descriptor (DecimalDesc, AlphaDesc, or an array of one of them) at a fixed byte offset.
 * The ref constructor or Create passes the storage address to InitDescr. InitDescr builds every
 * instance descriptor and records bufferPtr. InitBuffer, InitApply and Assign then work on the
 * bytes at bufferPtr, so InitDescr must run before any of them. The static constructor builds
 * matching offset-only templates once per type. Several fields share bytes, so writing one changes
 * every field that overlays it.
 */
using System;
using Synergex.SynergyDE;
namespace CodeGen.RepositoryAPI
{
[SynStruct(md = 128, sz = 355, nm = "CodeGen.RepositoryAPI.f_info")]
public sealed partial class FieldInfoRecord : IStructWrapper<FieldInfoRecord>
{
/// <summary>
/// Covers bytes 0 to 354 as one alpha value, so it reads or overwrites every field below at once.
/// The 355 matches sz on SynStruct and the len that InitApply and the ref constructor pass to
/// InitBuffer.
/// </summary>
public AlphaDesc /* Alpha 355 */ RecordView;
/// <summary>
/// Offset-only copy of RecordView, built in the static constructor. Each static *Template pairs
/// with the instance descriptor declared just before it and uses the same offset and length.
/// </summary>
public static AlphaDesc /* Alpha 355 */ RecordViewTemplate;
/// <summary>
/// Fifteen one-byte integers (d1 = 15, sz = 1) starting at offset 340, covering bytes 340 to 354,
/// the last bytes of the record. InitDescr builds the same layout with ArrayDesc over
/// IntegerDesc.CreateRelative(340, 1).
/// </summary>
[SynLoad(rt = 16, tp = 5, sz = 1, of = 340, et = 20, af = 2, d1 = 15)]
public IArrayIntegerDesc fi_flags;
public static IArrayIntegerDesc FlagsArrayTemplate;
/// <summary>
/// In every SynLoad here, of and sz repeat the offset and length that InitDescr and the static
/// constructor use for the same field, so a layout change has to be made in all three places. tp =
/// 9 goes with every DecimalDesc field and tp = 1 with every AlphaDesc field.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 1, of = 255)]
public DecimalDesc fi_noterm;
public static DecimalDesc NoTermTemplate;
/// <summary>
/// Spans bytes 92 to 96; fi_prec starts right after, at 97.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 5, of = 92)]
public DecimalDesc fi_size;
public static DecimalDesc SizeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 324)]
public DecimalDesc fi_leavemeth;
public static DecimalDesc LeaveMethodTemplate;
/// <summary>
/// Occupies bytes 202 and 203, the same bytes as fi_odbcnm. Both descriptors have the same type and
/// length, so they always read the same value, and a write through either one changes the other.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 2, of = 202)]
public DecimalDesc fi_altnm;
public static DecimalDesc AltNameTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 198)]
public DecimalDesc fi_infoln;
public static DecimalDesc InfoLineTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 122)]
public DecimalDesc fi_coertype;
public static DecimalDesc CoerceTypeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 47)]
public DecimalDesc fi_group;
public static DecimalDesc GroupTemplate;
/// <summary>
/// Alpha filler at 336 to 339, between fi_editfmtmeth (334 to 335) and the fi_flags array at 340.
/// No other field in this record maps these bytes.
/// </summary>
[SynLoad(rt = 16, tp = 1, sz = 4, of = 336)]
public AlphaDesc fi_filler5;
public static AlphaDesc Filler5Template;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 281)]
public DecimalDesc fi_enum;
public static DecimalDesc EnumTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 247)]
public DecimalDesc fi_wait;
public static DecimalDesc WaitTemplate;
/// <summary>
/// Bytes 89 and 90 are shared by three descriptors: fi_enmfld, fi_strfld and fi_usrtyp. Nothing in
/// this class chooses between them, and all three return the same digits.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 2, of = 89)]
public DecimalDesc fi_enmfld;
public static DecimalDesc EnumFieldTemplate;
/// <summary>
/// Spans 3 to 5, directly after fi_seqnm (0 to 2) and before fi_nosize at 6.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 3, of = 3)]
public DecimalDesc fi_mbrct;
public static DecimalDesc MemberCountTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 285)]
public DecimalDesc fi_selct;
public static DecimalDesc SelectCountTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 334)]
public DecimalDesc fi_editfmtmeth;
public static DecimalDesc EditFormatMethodTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 256)]
public DecimalDesc fi_retpos;
public static DecimalDesc ReturnPosTemplate;
/// <summary>
/// A single alpha byte at 86, held as a character rather than as a decimal. It sits between
/// fi_ldesc (84 to 85) and fi_class (87 to 88).
/// </summary>
[SynLoad(rt = 16, tp = 1, sz = 1, of = 86)]
public AlphaDesc fi_type;
public static AlphaDesc TypeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 278)]
public DecimalDesc fi_matchex;
public static DecimalDesc MatchExactTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 120)]
public DecimalDesc fi_cmppref;
public static DecimalDesc ComparePrefixTemplate;
[SynLoad(rt = 16, tp = 9, sz = 5, of = 217)]
public DecimalDesc fi_displen;
public static DecimalDesc DisplayLengthTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 237)]
public DecimalDesc fi_noecho;
public static DecimalDesc NoEchoTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 212)]
public DecimalDesc fi_reverse;
public static DecimalDesc ReverseTemplate;
[SynLoad(rt = 16, tp = 9, sz = 3, of = 184)]
public DecimalDesc fi_inprow;
public static DecimalDesc InputRowTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 290)]
public DecimalDesc fi_seltyp;
public static DecimalDesc SelectTypeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 3, of = 274)]
public DecimalDesc fi_alwlen;
public static DecimalDesc AllowLengthTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 214)]
public DecimalDesc fi_underline;
public static DecimalDesc UnderlineTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 121)]
public DecimalDesc fi_webvw;
public static DecimalDesc WebViewTemplate;
/// <summary>
/// Thirty alpha bytes at 52 to 81, ending just before fi_desc at 82.
/// </summary>
[SynLoad(rt = 16, tp = 1, sz = 30, of = 52)]
public AlphaDesc fi_template;
public static AlphaDesc TemplateTextTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 208)]
public DecimalDesc fi_color;
public static DecimalDesc ColorTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 82)]
public DecimalDesc fi_desc;
public static DecimalDesc DescriptionTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 194)]
public DecimalDesc fi_prompt;
public static DecimalDesc PromptTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 268)]
public DecimalDesc fi_break;
public static DecimalDesc BreakTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 210)]
public DecimalDesc fi_attrib;
public static DecimalDesc AttribTemplate;
/// <summary>
/// Fifteen alpha bytes at 295 to 309; fi_selht follows at 310.
/// </summary>
[SynLoad(rt = 16, tp = 1, sz = 15, of = 295)]
public AlphaDesc fi_selwin;
public static AlphaDesc SelectWindowTemplate;
/// <summary>
/// Same two bytes as fi_altnm (202 to 203), so the two values cannot differ.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 2, of = 202)]
public DecimalDesc fi_odbcnm;
public static DecimalDesc OdbcNameTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 118)]
public DecimalDesc fi_scrptvw;
public static DecimalDesc ScriptViewTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 269)]
public DecimalDesc fi_negalw;
public static DecimalDesc NegativeAllowedTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 277)]
public DecimalDesc fi_matchcs;
public static DecimalDesc MatchCaseTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 183)]
public DecimalDesc fi_postyp;
public static DecimalDesc PostTypeTemplate;
/// <summary>
/// Five bytes at 42 to 46, between the 30-byte fi_ovrfld (12 to 41) and fi_group at 47.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 5, of = 42)]
public DecimalDesc fi_ovroff;
public static DecimalDesc OverrideOffsetTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 245)]
public DecimalDesc fi_now;
public static DecimalDesc NowTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 328)]
public DecimalDesc fi_hypermeth;
public static DecimalDesc HyperMethodTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 270)]
public DecimalDesc fi_alwlst;
public static DecimalDesc AllowListTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 312)]
public DecimalDesc fi_null;
public static DecimalDesc NullTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 190)]
public DecimalDesc fi_bzro;
public static DecimalDesc ZeroBlankTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 283)]
public DecimalDesc fi_sellist;
public static DecimalDesc SelectListTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 293)]
public DecimalDesc fi_selcol;
public static DecimalDesc SelectColumnTemplate;
[SynLoad(rt = 16, tp = 9, sz = 3, of = 287)]
public DecimalDesc fi_sellen;
public static DecimalDesc SelectLengthTemplate;
/// <summary>
/// Covers 144 to 173; the next field, fi_rptjust, starts at 174.
/// </summary>
[SynLoad(rt = 16, tp = 1, sz = 30, of = 144)]
public AlphaDesc fi_fmt;
public static AlphaDesc FormatTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 97)]
public DecimalDesc fi_prec;
public static DecimalDesc PrecisionTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 50)]
public DecimalDesc fi_prefix;
public static DecimalDesc PrefixTemplate;
/// <summary>
/// Filler at 227 to 236, after fi_viewlen (222 to 226) and before fi_noecho at 237.
/// </summary>
[SynLoad(rt = 16, tp = 1, sz = 10, of = 227)]
public AlphaDesc fi_filler2;
public static AlphaDesc Filler2Template;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 215)]
public DecimalDesc fi_readonly;
public static DecimalDesc ReadOnlyTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 332)]
public DecimalDesc fi_dispmeth;
public static DecimalDesc DisplayMethodTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 254)]
public DecimalDesc fi_nodec;
public static DecimalDesc NoDecimalTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 279)]
public DecimalDesc fi_range;
public static DecimalDesc RangeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 244)]
public DecimalDesc fi_short;
public static DecimalDesc ShortTemplate;
/// <summary>
/// Five bytes at 7 to 11, directly before fi_ovrfld at 12.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 5, of = 7)]
public DecimalDesc fi_pos;
public static DecimalDesc PositionTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 216)]
public DecimalDesc fi_disabled;
public static DecimalDesc DisabledTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 246)]
public DecimalDesc fi_ampm;
public static DecimalDesc AmPmTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 175)]
public DecimalDesc fi_inpjust;
public static DecimalDesc InputJustifyTemplate;
[SynLoad(rt = 16, tp = 1, sz = 1, of = 192)]
public AlphaDesc fi_pntchr;
public static AlphaDesc PointCharTemplate;
/// <summary>
/// Filler at 313 to 321, between fi_null at 312 and fi_arrivemeth at 322.
/// </summary>
[SynLoad(rt = 16, tp = 1, sz = 9, of = 313)]
public AlphaDesc fi_filler4;
public static AlphaDesc Filler4Template;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 242)]
public DecimalDesc fi_auto;
public static DecimalDesc AutoTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 291)]
public DecimalDesc fi_selrow;
public static DecimalDesc SelectRowTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 48)]
public DecimalDesc fi_struct;
public static DecimalDesc StructTemplate;
[SynLoad(rt = 16, tp = 1, sz = 30, of = 12)]
public AlphaDesc fi_ovrfld;
public static AlphaDesc OverrideFieldTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 240)]
public DecimalDesc fi_def;
public static DecimalDesc DefaultTemplate;
[SynLoad(rt = 16, tp = 9, sz = 5, of = 248)]
public DecimalDesc fi_waittime;
public static DecimalDesc WaitTimeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 326)]
public DecimalDesc fi_drillmeth;
public static DecimalDesc DrillMethodTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 239)]
public DecimalDesc fi_defact;
public static DecimalDesc DefaultActionTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 117)]
public DecimalDesc fi_rptvw;
public static DecimalDesc ReportViewTemplate;
[SynLoad(rt = 16, tp = 9, sz = 3, of = 177)]
public DecimalDesc fi_finprow;
public static DecimalDesc FinalRowTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 267)]
public DecimalDesc fi_req;
public static DecimalDesc RequiredTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 196)]
public DecimalDesc fi_help;
public static DecimalDesc HelpTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 6)]
public DecimalDesc fi_nosize;
public static DecimalDesc NoSizeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 191)]
public DecimalDesc fi_paint;
public static DecimalDesc PaintTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 243)]
public DecimalDesc fi_today;
public static DecimalDesc TodayTemplate;
/// <summary>
/// Sits at offset 0, so it is also the first three bytes of RecordView.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 3, of = 0)]
public DecimalDesc fi_seqnm;
public static DecimalDesc SequenceNumberTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 330)]
public DecimalDesc fi_changemeth;
public static DecimalDesc ChangeMethodTemplate;
[SynLoad(rt = 16, tp = 9, sz = 5, of = 222)]
public DecimalDesc fi_viewlen;
public static DecimalDesc ViewLengthTemplate;
/// <summary>
/// Four elements (d1 = 4) of three bytes each (sz = 3), so the array spans 99 to 110. The fourth
/// element starts at 99 + 3 * 3 = 108, and fi_ndsize begins right after the array at 111.
/// </summary>
[SynLoad(rt = 16, tp = 5, sz = 3, of = 99, et = 9, af = 2, d1 = 4)]
public IArrayDecimalDesc fi_dim;
public static IArrayDecimalDesc DimensionTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 193)]
public DecimalDesc fi_view;
public static DecimalDesc ViewTemplate;
[SynLoad(rt = 16, tp = 1, sz = 1, of = 238)]
public AlphaDesc fi_echochr;
public static AlphaDesc EchoCharTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 206)]
public DecimalDesc fi_prmptfont;
public static DecimalDesc PromptFontTemplate;
/// <summary>
/// Second view of bytes 89 and 90, alongside fi_enmfld and fi_usrtyp.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 2, of = 89)]
public DecimalDesc fi_strfld;
public static DecimalDesc StringFieldTemplate;
/// <summary>
/// Filler at 124 to 141, between fi_coertype (122 to 123) and fi_heading at 142.
/// </summary>
[SynLoad(rt = 16, tp = 1, sz = 18, of = 124)]
public AlphaDesc fi_filler1;
public static AlphaDesc Filler1Template;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 176)]
public DecimalDesc fi_fpostyp;
public static DecimalDesc FinalPostTypeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 211)]
public DecimalDesc fi_highlight;
public static DecimalDesc HighlightTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 119)]
public DecimalDesc fi_nolnk;
public static DecimalDesc NoLinkTemplate;
[SynLoad(rt = 16, tp = 9, sz = 3, of = 180)]
public DecimalDesc fi_finpcol;
public static DecimalDesc FinalColumnTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 84)]
public DecimalDesc fi_ldesc;
public static DecimalDesc LongDescriptionTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 213)]
public DecimalDesc fi_blink;
public static DecimalDesc BlinkTemplate;
[SynLoad(rt = 16, tp = 1, sz = 1, of = 91)]
public AlphaDesc fi_ndtype;
public static AlphaDesc NdTypeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 272)]
public DecimalDesc fi_alwct;
public static DecimalDesc AllowCountTemplate;
[SynLoad(rt = 16, tp = 9, sz = 5, of = 111)]
public DecimalDesc fi_ndsize;
public static DecimalDesc NdSizeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 142)]
public DecimalDesc fi_heading;
public static DecimalDesc HeadingTemplate;
/// <summary>
/// Filler at 262 to 266, between fi_inplen (257 to 261) and fi_req at 267.
/// </summary>
[SynLoad(rt = 16, tp = 1, sz = 5, of = 262)]
public AlphaDesc fi_filler3;
public static AlphaDesc Filler3Template;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 87)]
public DecimalDesc fi_class;
public static DecimalDesc ClassTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 322)]
public DecimalDesc fi_arrivemeth;
public static DecimalDesc ArriveMethodTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 204)]
public DecimalDesc fi_font;
public static DecimalDesc FontTemplate;
/// <summary>
/// Shares bytes 89 and 90 with fi_enmfld and fi_strfld.
/// </summary>
[SynLoad(rt = 16, tp = 9, sz = 2, of = 89)]
public DecimalDesc fi_usrtyp;
public static DecimalDesc UserTypeTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 253)]
public DecimalDesc fi_uc;
public static DecimalDesc UppercaseTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 200)]
public DecimalDesc fi_utext;
public static DecimalDesc UserTextTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 174)]
public DecimalDesc fi_rptjust;
public static DecimalDesc ReportJustifyTemplate;
[SynLoad(rt = 16, tp = 9, sz = 1, of = 116)]
public DecimalDesc fi_dblvw;
public static DecimalDesc DoubleViewTemplate;
[SynLoad(rt = 16, tp = 9, sz = 2, of = 310)]
public DecimalDesc fi_selht;
public static DecimalDesc SelectHeightTemplate;
[SynLoad(rt = 16, tp = 9, sz = 3, of = 187)]
public DecimalDesc fi_inpcol;
public static DecimalDesc InputColumnTemplate;
[SynLoad(rt = 16, tp = 9, sz = 5, of = 257)]
public DecimalDesc fi_inplen;
public static DecimalDesc InputLengthTemplate;
/// <summary>
/// Start of this record's bytes, set by InitDescr to ptr + offs. It stays zero on an instance built
/// with the parameterless constructor until InitDescr is called. InitBuffer and Assign both address
/// memory from this value.
/// </summary>
private nint bufferPtr;
/// <summary>
/// Leaves every descriptor null and bufferPtr zero. Create uses this constructor and then calls
/// InitDescr itself.
/// </summary>
public FieldInfoRecord()
{
}
/// <summary>
/// Points the record at the caller's storage with offset 0, then runs InitBuffer over all 355
/// bytes. The descriptors keep the address derived from ptr rather than a copy of its contents, so
/// reads and writes through this object land in that storage.
/// </summary>
public FieldInfoRecord(ref FieldInfoRecordStorage ptr)
{
InitDescr(SysUtil2.MakePtr(ref ptr), 0);
InitBuffer(pos:0, len:355, flg:3);
}
/// <summary>
/// Works like the ref constructor but skips InitBuffer, so the bytes already in the storage are
/// left in place and read as the field values.
/// </summary>
public static FieldInfoRecord Create(ref FieldInfoRecordStorage ptr)
{
FieldInfoRecord result = new FieldInfoRecord();
result.InitDescr(SysUtil2.MakePtr(ref ptr), 0);
return result;
}
/// <summary>
/// Builds one descriptor per field at ptr plus the field's offset plus offs, so the same layout can
/// sit inside a larger block. For example, with offs = 100, fi_pos covers bytes 107 to 111 of that
/// block. Calling it again re-points every descriptor and bufferPtr at the new address.
/// </summary>
public unsafe void InitDescr(nint ptr, int offs)
{
this.RecordView = new AlphaDesc(ptr, offs, 355);
// Fifteen one-byte integer elements. The element descriptor carries offset 340, and the array
// itself is placed at 340 + offs.
this.fi_flags = new Synergex.SynergyDE.ArrayDesc(IntegerDesc.CreateRelative(340, 1), ptr, 340+offs, 15);
this.fi_noterm = new DecimalDesc(ptr,255+offs, 1);
this.fi_size = new DecimalDesc(ptr,92+offs, 5);
this.fi_leavemeth = new DecimalDesc(ptr,324+offs, 2);
this.fi_altnm = new DecimalDesc(ptr,202+offs, 2);
this.fi_infoln = new DecimalDesc(ptr,198+offs, 2);
this.fi_coertype = new DecimalDesc(ptr,122+offs, 2);
this.fi_group = new DecimalDesc(ptr,47+offs, 1);
this.fi_filler5 = new AlphaDesc(ptr,336+offs, 4);
this.fi_enum = new DecimalDesc(ptr,281+offs, 2);
this.fi_wait = new DecimalDesc(ptr,247+offs, 1);
this.fi_enmfld = new DecimalDesc(ptr,89+offs, 2);
this.fi_mbrct = new DecimalDesc(ptr,3+offs, 3);
this.fi_selct = new DecimalDesc(ptr,285+offs, 2);
this.fi_editfmtmeth = new DecimalDesc(ptr,334+offs, 2);
this.fi_retpos = new DecimalDesc(ptr,256+offs, 1);
this.fi_type = new AlphaDesc(ptr,86+offs, 1);
this.fi_matchex = new DecimalDesc(ptr,278+offs, 1);
this.fi_cmppref = new DecimalDesc(ptr,120+offs, 1);
this.fi_displen = new DecimalDesc(ptr,217+offs, 5);
this.fi_noecho = new DecimalDesc(ptr,237+offs, 1);
this.fi_reverse = new DecimalDesc(ptr,212+offs, 1);
this.fi_inprow = new DecimalDesc(ptr,184+offs, 3);
this.fi_seltyp = new DecimalDesc(ptr,290+offs, 1);
this.fi_alwlen = new DecimalDesc(ptr,274+offs, 3);
this.fi_underline = new DecimalDesc(ptr,214+offs, 1);
this.fi_webvw = new DecimalDesc(ptr,121+offs, 1);
this.fi_template = new AlphaDesc(ptr,52+offs, 30);
this.fi_color = new DecimalDesc(ptr,208+offs, 2);
this.fi_desc = new DecimalDesc(ptr,82+offs, 2);
this.fi_prompt = new DecimalDesc(ptr,194+offs, 2);
this.fi_break = new DecimalDesc(ptr,268+offs, 1);
this.fi_attrib = new DecimalDesc(ptr,210+offs, 1);
this.fi_selwin = new AlphaDesc(ptr,295+offs, 15);
// Same offset and length as fi_altnm, so two descriptors view bytes 202 and 203.
this.fi_odbcnm = new DecimalDesc(ptr,202+offs, 2);
this.fi_scrptvw = new DecimalDesc(ptr,118+offs, 1);
this.fi_negalw = new DecimalDesc(ptr,269+offs, 1);
this.fi_matchcs = new DecimalDesc(ptr,277+offs, 1);
this.fi_postyp = new DecimalDesc(ptr,183+offs, 1);
this.fi_ovroff = new DecimalDesc(ptr,42+offs, 5);
this.fi_now = new DecimalDesc(ptr,245+offs, 1);
this.fi_hypermeth = new DecimalDesc(ptr,328+offs, 2);
this.fi_alwlst = new DecimalDesc(ptr,270+offs, 2);
this.fi_null = new DecimalDesc(ptr,312+offs, 1);
this.fi_bzro = new DecimalDesc(ptr,190+offs, 1);
this.fi_sellist = new DecimalDesc(ptr,283+offs, 2);
this.fi_selcol = new DecimalDesc(ptr,293+offs, 2);
this.fi_sellen = new DecimalDesc(ptr,287+offs, 3);
this.fi_fmt = new AlphaDesc(ptr,144+offs, 30);
this.fi_prec = new DecimalDesc(ptr,97+offs, 2);
this.fi_prefix = new DecimalDesc(ptr,50+offs, 2);
this.fi_filler2 = new AlphaDesc(ptr,227+offs, 10);
this.fi_readonly = new DecimalDesc(ptr,215+offs, 1);
this.fi_dispmeth = new DecimalDesc(ptr,332+offs, 2);
this.fi_nodec = new DecimalDesc(ptr,254+offs, 1);
this.fi_range = new DecimalDesc(ptr,279+offs, 2);
this.fi_short = new DecimalDesc(ptr,244+offs, 1);
this.fi_pos = new DecimalDesc(ptr,7+offs, 5);
this.fi_disabled = new DecimalDesc(ptr,216+offs, 1);
this.fi_ampm = new DecimalDesc(ptr,246+offs, 1);
this.fi_inpjust = new DecimalDesc(ptr,175+offs, 1);
this.fi_pntchr = new AlphaDesc(ptr,192+offs, 1);
this.fi_filler4 = new AlphaDesc(ptr,313+offs, 9);
this.fi_auto = new DecimalDesc(ptr,242+offs, 1);
this.fi_selrow = new DecimalDesc(ptr,291+offs, 2);
this.fi_struct = new DecimalDesc(ptr,48+offs, 2);
this.fi_ovrfld = new AlphaDesc(ptr,12+offs, 30);
this.fi_def = new DecimalDesc(ptr,240+offs, 2);
this.fi_waittime = new DecimalDesc(ptr,248+offs, 5);
this.fi_drillmeth = new DecimalDesc(ptr,326+offs, 2);
this.fi_defact = new DecimalDesc(ptr,239+offs, 1);
this.fi_rptvw = new DecimalDesc(ptr,117+offs, 1);
this.fi_finprow = new DecimalDesc(ptr,177+offs, 3);
this.fi_req = new DecimalDesc(ptr,267+offs, 1);
this.fi_help = new DecimalDesc(ptr,196+offs, 2);
this.fi_nosize = new DecimalDesc(ptr,6+offs, 1);
this.fi_paint = new DecimalDesc(ptr,191+offs, 1);
this.fi_today = new DecimalDesc(ptr,243+offs, 1);
this.fi_seqnm = new DecimalDesc(ptr,0+offs, 3);
this.fi_changemeth = new DecimalDesc(ptr,330+offs, 2);
this.fi_viewlen = new DecimalDesc(ptr,222+offs, 5);
// Four three-byte decimal elements starting at 99 + offs, matching d1 = 4 and sz = 3 on the
// field's SynLoad attribute.
this.fi_dim = new Synergex.SynergyDE.ArrayDesc(DecimalDesc.CreateRelative(99, 3), ptr, 99+offs, 4);
this.fi_view = new DecimalDesc(ptr,193+offs, 1);
this.fi_echochr = new AlphaDesc(ptr,238+offs, 1);
this.fi_prmptfont = new DecimalDesc(ptr,206+offs, 2);
this.fi_strfld = new DecimalDesc(ptr,89+offs, 2);
this.fi_filler1 = new AlphaDesc(ptr,124+offs, 18);
this.fi_fpostyp = new DecimalDesc(ptr,176+offs, 1);
this.fi_highlight = new DecimalDesc(ptr,211+offs, 1);
this.fi_nolnk = new DecimalDesc(ptr,119+offs, 1);
this.fi_finpcol = new DecimalDesc(ptr,180+offs, 3);
this.fi_ldesc = new DecimalDesc(ptr,84+offs, 2);
this.fi_blink = new DecimalDesc(ptr,213+offs, 1);
this.fi_ndtype = new AlphaDesc(ptr,91+offs, 1);
this.fi_alwct = new DecimalDesc(ptr,272+offs, 2);
this.fi_ndsize = new DecimalDesc(ptr,111+offs, 5);
this.fi_heading = new DecimalDesc(ptr,142+offs, 2);
this.fi_filler3 = new AlphaDesc(ptr,262+offs, 5);
this.fi_class = new DecimalDesc(ptr,87+offs, 2);
this.fi_arrivemeth = new DecimalDesc(ptr,322+offs, 2);
this.fi_font = new DecimalDesc(ptr,204+offs, 2);
// Third descriptor at 89 + offs, after fi_enmfld and fi_strfld.
this.fi_usrtyp = new DecimalDesc(ptr,89+offs, 2);
this.fi_uc = new DecimalDesc(ptr,253+offs, 1);
this.fi_utext = new DecimalDesc(ptr,200+offs, 2);
this.fi_rptjust = new DecimalDesc(ptr,174+offs, 1);
this.fi_dblvw = new DecimalDesc(ptr,116+offs, 1);
this.fi_selht = new DecimalDesc(ptr,310+offs, 2);
this.fi_inpcol = new DecimalDesc(ptr,187+offs, 3);
this.fi_inplen = new DecimalDesc(ptr,257+offs, 5);
// Stored so that InitBuffer and Assign can reach the record without going through a descriptor.
// The pos passed to InitBuffer is measured from here, not from ptr.
bufferPtr = ptr + offs;
}
/// <summary>
/// Re-runs InitBuffer over the whole record (pos 0, len 355), the same call the ref constructor
/// makes. InitDescr must have set bufferPtr first.
/// </summary>
public void InitApply() 
{InitBuffer(pos:0, len:355, flg:3);
}
/// <summary>
/// Runs once, before the type is first used, and fills every static template with CreateRelative,
/// which takes only an offset and a length and no base pointer. Each value below must stay equal to
/// the matching line in InitDescr and to the field's SynLoad attribute.
/// </summary>
static FieldInfoRecord() {
RecordViewTemplate = AlphaDesc.CreateRelative(0, 355);
// Same array shape as fi_flags: fifteen one-byte integer elements at 340.
FlagsArrayTemplate = ArrayDesc.CreateRelative(IntegerDesc.CreateRelative(340, 1), 340, 15);
NoTermTemplate = DecimalDesc.CreateRelative(255, 1);
SizeTemplate = DecimalDesc.CreateRelative(92, 5);
LeaveMethodTemplate = DecimalDesc.CreateRelative(324, 2);
AltNameTemplate = DecimalDesc.CreateRelative(202, 2);
InfoLineTemplate = DecimalDesc.CreateRelative(198, 2);
CoerceTypeTemplate = DecimalDesc.CreateRelative(122, 2);
GroupTemplate = DecimalDesc.CreateRelative(47, 1);
Filler5Template = AlphaDesc.CreateRelative(336, 4);
EnumTemplate = DecimalDesc.CreateRelative(281, 2);
WaitTemplate = DecimalDesc.CreateRelative(247, 1);
EnumFieldTemplate = DecimalDesc.CreateRelative(89, 2);
MemberCountTemplate = DecimalDesc.CreateRelative(3, 3);
SelectCountTemplate = DecimalDesc.CreateRelative(285, 2);
EditFormatMethodTemplate = DecimalDesc.CreateRelative(334, 2);
ReturnPosTemplate = DecimalDesc.CreateRelative(256, 1);
TypeTemplate = AlphaDesc.CreateRelative(86, 1);
MatchExactTemplate = DecimalDesc.CreateRelative(278, 1);
ComparePrefixTemplate = DecimalDesc.CreateRelative(120, 1);
DisplayLengthTemplate = DecimalDesc.CreateRelative(217, 5);
NoEchoTemplate = DecimalDesc.CreateRelative(237, 1);
ReverseTemplate = DecimalDesc.CreateRelative(212, 1);
InputRowTemplate = DecimalDesc.CreateRelative(184, 3);
SelectTypeTemplate = DecimalDesc.CreateRelative(290, 1);
AllowLengthTemplate = DecimalDesc.CreateRelative(274, 3);
UnderlineTemplate = DecimalDesc.CreateRelative(214, 1);
WebViewTemplate = DecimalDesc.CreateRelative(121, 1);
TemplateTextTemplate = AlphaDesc.CreateRelative(52, 30);
ColorTemplate = DecimalDesc.CreateRelative(208, 2);
DescriptionTemplate = DecimalDesc.CreateRelative(82, 2);
PromptTemplate = DecimalDesc.CreateRelative(194, 2);
BreakTemplate = DecimalDesc.CreateRelative(268, 1);
AttribTemplate = DecimalDesc.CreateRelative(210, 1);
SelectWindowTemplate = AlphaDesc.CreateRelative(295, 15);
// Repeats AltNameTemplate's offset and length, mirroring the overlap of fi_odbcnm with fi_altnm.
OdbcNameTemplate = DecimalDesc.CreateRelative(202, 2);
ScriptViewTemplate = DecimalDesc.CreateRelative(118, 1);
NegativeAllowedTemplate = DecimalDesc.CreateRelative(269, 1);
MatchCaseTemplate = DecimalDesc.CreateRelative(277, 1);
PostTypeTemplate = DecimalDesc.CreateRelative(183, 1);
OverrideOffsetTemplate = DecimalDesc.CreateRelative(42, 5);
NowTemplate = DecimalDesc.CreateRelative(245, 1);
HyperMethodTemplate = DecimalDesc.CreateRelative(328, 2);
AllowListTemplate = DecimalDesc.CreateRelative(270, 2);
NullTemplate = DecimalDesc.CreateRelative(312, 1);
ZeroBlankTemplate = DecimalDesc.CreateRelative(190, 1);
SelectListTemplate = DecimalDesc.CreateRelative(283, 2);
SelectColumnTemplate = DecimalDesc.CreateRelative(293, 2);
SelectLengthTemplate = DecimalDesc.CreateRelative(287, 3);
FormatTemplate = AlphaDesc.CreateRelative(144, 30);
PrecisionTemplate = DecimalDesc.CreateRelative(97, 2);
PrefixTemplate = DecimalDesc.CreateRelative(50, 2);
Filler2Template = AlphaDesc.CreateRelative(227, 10);
ReadOnlyTemplate = DecimalDesc.CreateRelative(215, 1);
DisplayMethodTemplate = DecimalDesc.CreateRelative(332, 2);
NoDecimalTemplate = DecimalDesc.CreateRelative(254, 1);
RangeTemplate = DecimalDesc.CreateRelative(279, 2);
ShortTemplate = DecimalDesc.CreateRelative(244, 1);
PositionTemplate = DecimalDesc.CreateRelative(7, 5);
DisabledTemplate = DecimalDesc.CreateRelative(216, 1);
AmPmTemplate = DecimalDesc.CreateRelative(246, 1);
InputJustifyTemplate = DecimalDesc.CreateRelative(175, 1);
PointCharTemplate = AlphaDesc.CreateRelative(192, 1);
Filler4Template = AlphaDesc.CreateRelative(313, 9);
AutoTemplate = DecimalDesc.CreateRelative(242, 1);
SelectRowTemplate = DecimalDesc.CreateRelative(291, 2);
StructTemplate = DecimalDesc.CreateRelative(48, 2);
OverrideFieldTemplate = AlphaDesc.CreateRelative(12, 30);
DefaultTemplate = DecimalDesc.CreateRelative(240, 2);
WaitTimeTemplate = DecimalDesc.CreateRelative(248, 5);
DrillMethodTemplate = DecimalDesc.CreateRelative(326, 2);
DefaultActionTemplate = DecimalDesc.CreateRelative(239, 1);
ReportViewTemplate = DecimalDesc.CreateRelative(117, 1);
FinalRowTemplate = DecimalDesc.CreateRelative(177, 3);
RequiredTemplate = DecimalDesc.CreateRelative(267, 1);
HelpTemplate = DecimalDesc.CreateRelative(196, 2);
NoSizeTemplate = DecimalDesc.CreateRelative(6, 1);
PaintTemplate = DecimalDesc.CreateRelative(191, 1);
TodayTemplate = DecimalDesc.CreateRelative(243, 1);
SequenceNumberTemplate = DecimalDesc.CreateRelative(0, 3);
ChangeMethodTemplate = DecimalDesc.CreateRelative(330, 2);
ViewLengthTemplate = DecimalDesc.CreateRelative(222, 5);
// Four three-byte decimal elements from offset 99, mirroring fi_dim.
DimensionTemplate = ArrayDesc.CreateRelative(DecimalDesc.CreateRelative(99, 3), 99, 4);
ViewTemplate = DecimalDesc.CreateRelative(193, 1);
EchoCharTemplate = AlphaDesc.CreateRelative(238, 1);
PromptFontTemplate = DecimalDesc.CreateRelative(206, 2);
StringFieldTemplate = DecimalDesc.CreateRelative(89, 2);
Filler1Template = AlphaDesc.CreateRelative(124, 18);
FinalPostTypeTemplate = DecimalDesc.CreateRelative(176, 1);
HighlightTemplate = DecimalDesc.CreateRelative(211, 1);
NoLinkTemplate = DecimalDesc.CreateRelative(119, 1);
FinalColumnTemplate = DecimalDesc.CreateRelative(180, 3);
LongDescriptionTemplate = DecimalDesc.CreateRelative(84, 2);
BlinkTemplate = DecimalDesc.CreateRelative(213, 1);
NdTypeTemplate = AlphaDesc.CreateRelative(91, 1);
AllowCountTemplate = DecimalDesc.CreateRelative(272, 2);
NdSizeTemplate = DecimalDesc.CreateRelative(111, 5);
HeadingTemplate = DecimalDesc.CreateRelative(142, 2);
Filler3Template = AlphaDesc.CreateRelative(262, 5);
ClassTemplate = DecimalDesc.CreateRelative(87, 2);
ArriveMethodTemplate = DecimalDesc.CreateRelative(322, 2);
FontTemplate = DecimalDesc.CreateRelative(204, 2);
// Third template at 89, after EnumFieldTemplate and StringFieldTemplate.
UserTypeTemplate = DecimalDesc.CreateRelative(89, 2);
UppercaseTemplate = DecimalDesc.CreateRelative(253, 1);
UserTextTemplate = DecimalDesc.CreateRelative(200, 2);
ReportJustifyTemplate = DecimalDesc.CreateRelative(174, 1);
DoubleViewTemplate = DecimalDesc.CreateRelative(116, 1);
SelectHeightTemplate = DecimalDesc.CreateRelative(310, 2);
InputColumnTemplate = DecimalDesc.CreateRelative(187, 3);
InputLengthTemplate = DecimalDesc.CreateRelative(257, 5);
}
/// <summary>
/// Copies the whole FieldInfoRecordStorage value at rhs.bufferPtr into the one at this.bufferPtr,
/// treating both addresses as references to that struct, and returns this so calls can be chained.
/// Only bytes move; neither object's descriptors change. Both instances need InitDescr to have set
/// bufferPtr.
/// </summary>
public FieldInfoRecord Assign(FieldInfoRecord rhs)
{
Synergex.SynergyDE.SysUtil2.MakeRef<FieldInfoRecordStorage>(bufferPtr)=Synergex.SynergyDE.SysUtil2.MakeRef<FieldInfoRecordStorage>(rhs.bufferPtr);
return this;
}
/// <summary>
/// Passes SysRoutines.init the target address bufferPtr + pos, a pointer to DefaultBlock, and pos
/// and len, so callers choose a byte range within the record. InitApply and the ref constructor
/// both use pos 0 with len 355, which is the whole record.
/// </summary>
public unsafe void InitBuffer(int pos, int len, int flg)
{
SysRoutines.init(bufferPtr + pos, SysUtil2.MakePtr<byte>(ref DefaultBlock), pos, len);
}
}
}
