/*
 * Exposes a registered COM control to .NET as a class made only of extern calls. `new TocClass()`
 * makes the runtime activate the COM class named by the Guid attribute, and each member call is
 * forwarded through COM interop to that object. Late-bound callers find members by their DispId.
 * The class declares no fields, so all document state lives in the COM object and lasts across
 * calls on the same instance. Strings cross as BSTRs except for a few ANSI members, colors as uint
 * under the OLE_COLOR alias and handles as int. Many getters take `ref` parameters in the same
 * order as a matching setter.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TOCLib
{
	/// <summary>
	/// TypeLibType marks the type as creatable and as a control in type-library terms.
	/// ClassInterface None means no class interface is generated, so COM clients reach the object
	/// only through the interfaces listed after the colon. ComImport places the implementation in
	/// the COM server registered under the Guid value: constructing the class becomes a COM
	/// activation of that class id, and if nothing is registered under it, construction throws a
	/// COMException. The ComSourceInterfaces string names the event source interface, ending in the
	/// double null that the attribute's list format uses.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("FFA315A3-20D3-11CF-8FDD-943611C10000")]
	[ComSourceInterfaces("TOCLib._DTocEvents\0\0")]
	[ComImport]
	public class TocClass : _DToc,Toc,_DTocEvents_Event
	{
		/// <summary>
		/// Every member here has the same shape. It is `extern` with no body. `InternalCall` lets
		/// the runtime supply the call through COM interop. `PreserveSig` makes the declared return
		/// type the raw result rather than an HRESULT that interop would turn into an exception.
		/// The DispId is the member's dispatch number for IDispatch callers; ids climb by one from
		/// 29 to 384 with no gaps, so changing one sends late-bound calls to a different member.
		/// TerSetMarginEx passes a section number, six dimensions and an int refresh, all by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern bool TerSetMarginEx(int sect, int left, int right, int top, int bottom, int HeaderY, int FooterY, int refresh);

		/// <summary>
		/// Both arguments are `ref`, so C# requires the caller's variables to be assigned before
		/// the call, and the control may overwrite them during it. Their starting values are also
		/// sent in, not just received. Results come back in the caller's own variables, while the
		/// bool return travels separately as the method result.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern bool TerGetPageCount(ref int pTotalPages, ref int pCurPage);

		/// <summary>
		/// `typeface` is a BSTR passed by reference. Under COM in/out rules, the callee may free
		/// the incoming string and return a different one, which the marshaler turns into a new
		/// managed string in the caller's variable. A null string goes in as a null BSTR.
		/// pPointSize and style come back the same way as plain ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern bool GetFontInfo(int FontId, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int pPointSize, ref int style);

		/// <summary>
		/// `text` is copied into a newly allocated BSTR for the length of the call, and the
		/// marshaler frees that copy afterwards. The control therefore never holds the managed
		/// string itself, and changes it makes to its copy are not seen by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern bool InsertTerText([MarshalAs(UnmanagedType.BStr)] string text, int refresh);

		/// <summary>
		/// Same string marshaling as InsertTerText, with two extra int ids between the text and the
		/// refresh flag. All four arguments go by value, so nothing in the caller is changed by the
		/// call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern bool TerInsertText([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int refresh);

		/// <summary>
		/// The result is a plain int and the size comes back through BufSize. SetTerBuffer below
		/// takes an int hData and an int BufSize in the same pairing, so the two values read here
		/// have the shape that call expects.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern int GetTerBuffer(ref int BufSize);

		/// <summary>
		/// `release` is an int passed unchanged, and WinTitle crosses as a BSTR copy. hData is a
		/// bare int with no handle alias here, unlike the OLE_HANDLE-tagged parameters elsewhere in
		/// the class.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern bool SetTerBuffer(int hData, int BufSize, [MarshalAs(UnmanagedType.BStr)] string WinTitle, int release);

		/// <summary>
		/// pBuf is marshaled as a BSTR even though it is named like a buffer, and StringLen travels
		/// as a separate int. The marshaler sizes the BSTR from the managed string alone, so
		/// keeping StringLen consistent with the string's length is up to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern bool InsertRtfBuf([MarshalAs(UnmanagedType.BStr)] string pBuf, int StringLen, int LineNo, int ColNo, int refresh);

		/// <summary>
		/// One BSTR and one int by value. The typeface string is copied for the call, so the
		/// caller's string is unaffected.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		public virtual extern bool SetTerFont([MarshalAs(UnmanagedType.BStr)] string typeface, int refresh);

		/// <summary>
		/// TextColor is a uint holding an OLE_COLOR. In that format red sits in the low byte, then
		/// green, then blue, so pure blue is 0x00FF0000 and white is 0x00FFFFFF. System.Drawing's
		/// ColorTranslator.ToOle produces values in this layout. The ComAliasName attribute only
		/// records the type-library alias and changes nothing at the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern bool SetTerDefaultFont([MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, int Repaint);

		/// <summary>
		/// Many setters end with an int Repaint or refresh. Because it is an int rather than a
		/// bool, the marshaler passes whatever value the caller gives unchanged; a 2 arrives as 2,
		/// not as a normalized true.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern bool SetTerPointSize(int PointSize, int Repaint);

		/// <summary>
		/// Three ints by value: a style value, an on/off value and the repaint flag. No result
		/// comes back except the bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern bool SetTerCharStyle(int CharStyles, int OnOff, int Repaint);

		/// <summary>
		/// Same OLE_COLOR layout as SetTerDefaultFont, so 0x000000FF is pure red. SetTerBkColor
		/// below takes its color in the same form.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		public virtual extern bool SetTerColor([ComAliasName("stdole.OLE_COLOR")] uint TextColor, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern bool SetTerBkColor([ComAliasName("stdole.OLE_COLOR")] uint TextBkColor, int Repaint);

		/// <summary>
		/// The selection is given as four separate ints. TerGetSelection further down returns the
		/// same four values through `ref` in the same order (BegLine, BegCol, EndLine, EndCol), so
		/// values read there can be passed straight back here.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		public virtual extern bool SelectTerText(int BegLine, int BegCol, int EndLine, int EndCol, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(44)]
		public virtual extern bool TerSetDefTextColor([ComAliasName("stdole.OLE_COLOR")] uint ForeColor, int Repaint);

		/// <summary>
		/// hData carries the OLE_HANDLE alias but is typed int, so at the call it is a plain 32-bit
		/// value. The int result is separate from the bool results most setters return.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(45)]
		public virtual extern int TerPastePicture(int PictFormat, [ComAliasName("stdole.OLE_HANDLE")] int hData, int ParaFID, int align, int insert);

		/// <summary>
		/// Unlike most setters this one returns an int, while GetTerCursorPos below reports through
		/// two `ref` ints and returns a bool. The two differ in both shape and result type.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		public virtual extern int SetTerCursorPos(int LineNo, int ColNo, int Repaint);

		/// <summary>
		/// LineNo and ColNo are `ref`, so their current values go in and the control's values come
		/// back in the same variables.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(47)]
		public virtual extern bool GetTerCursorPos(ref int LineNo, ref int ColNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(48)]
		public virtual extern bool SetTerParaFmt(int ParaStyle, int OnOff, int Repaint);

		/// <summary>
		/// Four ints by value, with Delta names for left, right and first-line. TerSetParaIndent
		/// further down has the same four-int shape with Indent names; both return bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(49)]
		public virtual extern bool ParaIndentTwips(int DeltaLeft, int DeltaRight, int DeltaFirst, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern bool ParaLeftIndent(int IndentFlag, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern bool ParaRightIndent(int IndentFlag, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern bool ParaNormal(int Repaint);

		/// <summary>
		/// Takes only the repaint int. ParaNormal above, TerPageBreak, TerColBreak and TerSectBreak
		/// further down share this single-int, bool-returning shape.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(53)]
		public virtual extern bool DeselectTerText(int Repaint);

		/// <summary>
		/// SetTab takes type, position and repaint. TerSetTab further down adds a TabLeader int
		/// before Repaint and returns an int instead of a bool. ClearTab keys only on the position.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(54)]
		public virtual extern bool SetTab(int TabType, int TabPos, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(55)]
		public virtual extern bool ClearTab(int TabPos, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(56)]
		public virtual extern bool ClearAllTabs(int Repaint);

		/// <summary>
		/// Same arguments, in the same order, as TerInsertText above. TerAppendTextEx further down
		/// inserts CellId and ParaFID before Repaint.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(57)]
		public virtual extern bool TerAppendText([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int Repaint);

		/// <summary>
		/// Nine arguments, two of them OLE_COLOR uints; returns an int. TerCreateFont2 further down
		/// takes these nine in the same order and appends CharStyId, ParaStyId and expand, so a
		/// call moves to the longer form by adding three trailing ints.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(58)]
		public virtual extern int TerCreateFont(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId);

		/// <summary>
		/// Fourteen ints by value, returning an int. TerGetParaInfo further down reports twelve
		/// values through `ref` in exactly this order, from LeftIndent through flags, leaving out
		/// ReuseId and shared. TerCreateParaIdEx repeats all fourteen and adds BltId and a BkColor.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(59)]
		public virtual extern int TerCreateParaId(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags);

		/// <summary>
		/// The only call here with no arguments that returns an int besides TerGetEffectiveFont,
		/// TerGetCaretPos and TerGetBufferDC. Nothing in the caller changes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(60)]
		public virtual extern int TerDataVersion();

		/// <summary>
		/// FieldNames and FieldData each go across as one BSTR. The declaration has no count or
		/// array, so any list structure inside them must be carried within the strings themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(61)]
		public virtual extern bool TerMergeFields([MarshalAs(UnmanagedType.BStr)] string FieldNames, [MarshalAs(UnmanagedType.BStr)] string FieldData, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern bool TerPageBreak(int Repaint);

		/// <summary>
		/// Only a dialog int. TerPrintEx further down adds FirstPage and LastPage, and TerPrint2
		/// adds copies and colate after those, keeping the first three positions the same.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(63)]
		public virtual extern bool TerPrint(int dialog);

		/// <summary>
		/// Two preview entry points with one int each. TerSetPreview further down takes NumPages,
		/// ZoomPct and ShowToolBar and returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(64)]
		public virtual extern bool TerPrintPreviewMode(int ShowToolBar);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(65)]
		public virtual extern bool TerSetPrintPreview(int PreviewBegins);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(66)]
		public virtual extern bool TerColBreak(int Repaint);

		/// <summary>
		/// One int by value; the bool return is the only result.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(67)]
		public virtual extern bool TerEnableRefresh(int EnableRefresh);

		/// <summary>
		/// StartLine, StartCol and StringLen are `ref`, not `out`. The values the caller sets
		/// before the call are sent to the control as well as overwritten by it, so they should be
		/// set on purpose rather than left at zero out of habit.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(68)]
		public virtual extern bool TerLocateStyle(int styles, ref int StartLine, ref int StartCol, ref int StringLen);

		/// <summary>
		/// Like TerLocateStyle, but the position pair is the only `ref` data; `present` and
		/// `forward` are plain int inputs. TerLocateFieldChar further down uses the same present /
		/// position / forward layout with a field id and code in front.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(69)]
		public virtual extern bool TerLocateStyleChar(int styles, int present, ref int StartLine, ref int StartCol, int forward);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(70)]
		public virtual extern bool TerPosHdrFtr(int sect, int header, int pos, int Repaint);

		/// <summary>
		/// Table, row and column numbers plus a position int. TerPosTable2 further down inserts
		/// ParentCell before Repaint, and TerPosTable3 takes a TableId in the first slot instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(71)]
		public virtual extern bool TerPosTable(int TableNo, int RowNo, int ColNo, int pos, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(72)]
		public virtual extern bool TerSectBreak(int Repaint);

		/// <summary>
		/// Writes the modified state as an int. TerIsModified further down reads it back as a bool
		/// with no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(73)]
		public virtual extern bool TerSetModify(int modify);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(74)]
		public virtual extern bool TerSetOutputFormat(int OutputFormat);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(75)]
		public virtual extern bool TerSetParaShading(int shading, int Repaint);

		/// <summary>
		/// Returns an int rather than a bool, unlike the neighboring paragraph setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(76)]
		public virtual extern int TerSetDefTabWidth(int NewWidth, int Repaint);

		/// <summary>
		/// Three spacing ints plus Repaint. TerSetParaSpacing2 further down inserts LineSpacing
		/// before Repaint.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(77)]
		public virtual extern bool TerSetParaSpacing(int SpaceBefore, int SpaceAfter, int SpaceBetween, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(78)]
		public virtual extern bool TerSetFontId(int FontId);

		/// <summary>
		/// The output path crosses as a BSTR, which keeps the full UTF-16 text. The few LPStr
		/// members near the end of the class do not: they convert to the ANSI code page.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(79)]
		public virtual extern bool SaveTerFile([MarshalAs(UnmanagedType.BStr)] string OutFile);

		/// <summary>
		/// Same BSTR path handling as SaveTerFile: one string in, bool out.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(80)]
		public virtual extern bool ReadTerFile([MarshalAs(UnmanagedType.BStr)] string InFile);

		/// <summary>
		/// Both colors come back through `ref` uints in OLE_COLOR layout. For example, a returned
		/// 0x0000FF00 is pure green.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(81)]
		public virtual extern bool TerGetTextColor(int FontId, [ComAliasName("stdole.OLE_COLOR")] ref uint TextColor, [ComAliasName("stdole.OLE_COLOR")] ref uint TextBkColor);

		/// <summary>
		/// Returns a short. TerMenuEnable2 further down takes the same CommandId and returns a
		/// bool; TerMenuSelect and TerMenuSelect2 follow the same split.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(82)]
		public virtual extern short TerMenuEnable(int CommandId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(83)]
		public virtual extern short TerMenuSelect(int CommandId);

		/// <summary>
		/// Turns a line/column pair into one int. TerAbsToRowCol below has the mirrored shape,
		/// taking an int and writing a line and column through `ref`, so a value passes between the
		/// two forms with one call each way.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(84)]
		public virtual extern int TerRowColToAbs(int LineNo, int ColNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(85)]
		public virtual extern bool TerAbsToRowCol(int AbsPos, ref int LineNo, ref int ColNo);

		/// <summary>
		/// hPreviewDC is an OLE_HANDLE-aliased int. PreviewRect is marshaled as IUnknown: whatever
		/// object is passed goes across as an interface pointer (a COM-callable wrapper for a
		/// managed object), not as a copied rectangle struct. A null passes a null pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(86)]
		public virtual extern bool TerPrintPreview([ComAliasName("stdole.OLE_HANDLE")] int hPreviewDC, [MarshalAs(UnmanagedType.IUnknown)] object PreviewRect, int PageNo, int scale);

		/// <summary>
		/// Four margins plus Repaint, with no section argument. TerSetMarginEx at the top of the
		/// class takes a section number first and adds HeaderY and FooterY.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(87)]
		public virtual extern bool TerSetMargin(int LeftMarg, int RightMarg, int TopMarg, int BotMarg, int Repaint);

		/// <summary>
		/// An int in and a bool out. TerGetReadOnly further down reads the state back as a bool
		/// with no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(88)]
		public virtual extern bool TerSetReadOnly(int ReadOnly);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(89)]
		public virtual extern bool TerEnableSpeedKey(int CommandId, int EnableFlag);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(90)]
		public virtual extern bool TerRewrap();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(91)]
		public virtual extern int TerScrLineHeight(int LineNo);

		/// <summary>
		/// Two BSTRs, flags and StartPos go in by value; EndPos and BufSize are `ref`, so both send
		/// a starting value and may come back changed. TerSearchReplace2 further down passes EndPos
		/// by value, has no BufSize and returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(92)]
		public virtual extern bool TerSearchReplace([MarshalAs(UnmanagedType.BStr)] string SearchText, [MarshalAs(UnmanagedType.BStr)] string ReplaceText, int flags, int StartPos, ref int EndPos, ref int BufSize);

		/// <summary>
		/// Three BSTR strings and an OLE_HANDLE-aliased int. Each string is copied for the call and
		/// freed afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(93)]
		public virtual extern bool TerSetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName, [MarshalAs(UnmanagedType.BStr)] string DriverName, [MarshalAs(UnmanagedType.BStr)] string PortName, [ComAliasName("stdole.OLE_HANDLE")] int hGlobal);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(94)]
		public virtual extern bool TerSetPaper(int PaperSize, int PaperOrient, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(95)]
		public virtual extern bool TerInsertObjectId(int PictId, int Repaint);

		/// <summary>
		/// HyperText and HyperCode are passed by value, so the caller's strings stay unchanged.
		/// TerGetHypertextEx and TerGetHypertext2 further down take both as `ref` BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(96)]
		public virtual extern bool TerGetHypertext([MarshalAs(UnmanagedType.BStr)] string HyperText, [MarshalAs(UnmanagedType.BStr)] string HyperCode);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(97)]
		public virtual extern bool TerCreateTable(int TableRows, int TableCols, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(98)]
		public virtual extern int TerInsertControl([MarshalAs(UnmanagedType.BStr)] string CtlClass, int CtlStyles, int width, int height, int align, int CtlId, int insert);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(99)]
		public virtual extern int TerInsertFootnote([MarshalAs(UnmanagedType.BStr)] string FootnoteMarker, [MarshalAs(UnmanagedType.BStr)] string FoonoteText, int FootnoteStyle, int Repaint);

		/// <summary>
		/// String, align and insert, returning an int. TerPictureFromWmf, TerPictureFromJpg and
		/// TerPictureFromEmf share this exact shape. TerInsertPictureFile adds an embed int before
		/// align, and TerInsertPictureFileXY appends x and y.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(100)]
		public virtual extern int TerPictureFromFile([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(101)]
		public virtual extern int TerPictureFromWmf([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(102)]
		public virtual extern int TerInsertDrawObject(int ObjType, int x, int y, int width, int height);

		/// <summary>
		/// Returns an int for the new frame. TerMoveParaFrame below takes such an int as ParaFID,
		/// followed by x, y, width and height in this same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(103)]
		public virtual extern int TerInsertParaFrame(int x, int y, int width, int height, int boxed);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(104)]
		public virtual extern bool TerMoveParaFrame(int ParaFID, int x, int y, int width, int height);

		/// <summary>
		/// `rect` goes across as an IUnknown pointer by value, while style, align and AuxId are
		/// `ref`. TerSetPictInfo below takes pict, style, align and AuxId by value in the same
		/// order, without the rect.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(105)]
		public virtual extern bool TerGetPictInfo(int pict, ref int style, [MarshalAs(UnmanagedType.IUnknown)] object rect, ref int align, ref int AuxId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(106)]
		public virtual extern bool TerSetPictInfo(int pict, int style, int align, int AuxId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(107)]
		public virtual extern bool TerSetPictSize(int pict, int width, int height);

		/// <summary>
		/// Three ints. TerSetSectEx further down appends FirstPageNo, and TerSetSect2 appends
		/// FirstBin and NextBin after that. TerGetSectInfo returns the four TerSetSectEx values
		/// through `ref` in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(108)]
		public virtual extern bool TerSetSect(int NumCols, int ColSpace, int StartPage);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(109)]
		public virtual extern bool TerRepaint(int ClearBackground);

		/// <summary>
		/// Takes a line/column pair by value and returns an int. TerGetEffectiveFont below takes no
		/// position and also returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(110)]
		public virtual extern int TerGetCurFont(int LineNo, int ColNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(111)]
		public virtual extern int TerGetEffectiveFont();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(112)]
		public virtual extern bool TerSetBullet(int SetBullet, int Repaint);

		/// <summary>
		/// Mixes ints with one BSTR style name and returns an int, where the nearby style selectors
		/// return bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(113)]
		public virtual extern int TerEditStyle(int StartStyle, [MarshalAs(UnmanagedType.BStr)] string StyleName, int NewStyle, int StyleType, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(114)]
		public virtual extern bool TerSelectCharStyle(int StyleId, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(115)]
		public virtual extern bool TerSelectParaStyle(int StyleId, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(116)]
		public virtual extern int TerGetFontStyleId(int FontId);

		/// <summary>
		/// Takes one int and returns an int. TerSetPreview further down carries its own ZoomPct
		/// alongside a page count.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(117)]
		public virtual extern int TerSetZoom(int ZoomPercent);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(118)]
		public virtual extern int TerGetPageFirstLine(int PageNum);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(119)]
		public virtual extern int TerSetTab(int TabType, int TabPos, int TabLeader, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(120)]
		public virtual extern int TerGetPageSect(int PageNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(121)]
		public virtual extern bool TerSetSectOrient(int PageOrient, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(122)]
		public virtual extern int TerGetPageOrient(int PageNo);

		/// <summary>
		/// Returns an int like TerRowHeight below. TerRowPositionEx further down inserts an indent
		/// int after JustFlag.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(123)]
		public virtual extern int TerRowPosition(int JustFlag, int AllRows, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(124)]
		public virtual extern int TerRowHeight(int MinHeight, int AllRows, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(125)]
		public virtual extern bool TerSetFrameYBase(int FrameId, int FrameBase);

		/// <summary>
		/// Two OLE_COLOR uints, one for the line and one for the fill. TerSetObjectAttribEx further
		/// down takes the same six arguments in the same order and appends ZOrder.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(126)]
		public virtual extern bool TerSetObjectAttrib(int ObjectId, int LineType, int LineThickness, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, int FillSolid, [ComAliasName("stdole.OLE_COLOR")] uint FillColor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(127)]
		public virtual extern bool TerSetBkPictId(int PictId, int PictFlag, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(128)]
		public virtual extern int TerInsertPictureFile([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int align, int insert);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(129)]
		public virtual extern bool TerSetTableColWidth(int ColWidth, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(130)]
		public virtual extern bool TerInsertTableCol(int InsertColumn, int AllRows, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(131)]
		public virtual extern bool TerInsertTableRow(int InsertRow, int Repaint);

		/// <summary>
		/// Widths are given in the order top, bottom, left, right. TerGetCellBorderWidth further
		/// down returns them in the order left, right, top, bottom, so values copied between the
		/// two must be reordered.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(132)]
		public virtual extern bool TerCellBorder(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(133)]
		public virtual extern bool TerCellShading(int select, int ShadingPercent, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(134)]
		public virtual extern bool TerPosLineAtTop(int LineNo, int WinTop);

		/// <summary>
		/// SetReset and FlagValues, returning an int. TerSetFlags2, TerSetFlags3 and TerSetFlags4
		/// further down share this two-int, int-returning shape, each under its own dispatch id, so
		/// a value meant for one of them passed to another reaches a different member.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(135)]
		public virtual extern int TerSetFlags(int SetReset, int FlagValues);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(136)]
		public virtual extern bool TerGetFrameSize(int FrameId, ref int x, ref int y, ref int width, ref int height);

		/// <summary>
		/// Returns an int and writes TabPos, TabType and TabFlags through `ref`. TerGetTabStop2
		/// further down adds an IdType int in front and otherwise keeps the order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(137)]
		public virtual extern int TerGetTabStop(int LineNo, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);

		/// <summary>
		/// Same argument list, in the same order, as TerInsertLine further down: text, FontId,
		/// ParaId, CellId, ParaFID, Repaint. Both return bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(138)]
		public virtual extern bool TerAppendTextEx([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);

		/// <summary>
		/// The return attribute tags the int result as an OLE_HANDLE, and the size arrives through
		/// BufSize. TerGetTextSel has the same shape, and TerFileToMem pairs a handle result with a
		/// `ref` FileSize.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(139)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int TerGetRtfSel(ref int BufSize);

		/// <summary>
		/// LineNo goes in by value; the twelve `ref` values come back in the same order
		/// TerCreateParaId takes them. Every variable must be assigned before the call, because C#
		/// requires it for `ref`, and each one's starting value is also sent to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(140)]
		public virtual extern bool TerGetParaInfo(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags);

		/// <summary>
		/// Eight `ref` ints after LineNo. ParaId, CellId and ParaFID share names with the arguments
		/// of TerAppendTextEx and TerInsertLine.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(141)]
		public virtual extern bool TerGetLineInfo(int LineNo, ref int ParaId, ref int CellId, ref int ParaFID, ref int LineX, ref int LineY, ref int LineHeight, ref int lflags, ref int InfoFlags);

		/// <summary>
		/// Two `ref` BSTRs and an int result. TerResetLastMessage below takes no arguments.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(142)]
		public virtual extern int TerGetLastMessage([MarshalAs(UnmanagedType.BStr)] ref string TerMessage, [MarshalAs(UnmanagedType.BStr)] ref string DebugMsg);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(143)]
		public virtual extern bool TerResetLastMessage();

		/// <summary>
		/// GetName is an int chosen by the caller, and FileName is a `ref` BSTR, so one call shape
		/// either sends a name in or reads one back. TerPictAltInfo further down uses the same
		/// shape with GetInfo and AltInfo.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(144)]
		public virtual extern bool TerPictLinkName(int PictId, int GetName, [MarshalAs(UnmanagedType.BStr)] ref string FileName);

		/// <summary>
		/// Nine `ref` ints after CellId by value; every one must be assigned first and may be
		/// overwritten.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(145)]
		public virtual extern bool TerGetCellInfo(int CellId, ref int TableRow, ref int PrevCell, ref int NextCell, ref int CellWidth, ref int CcellBorder, ref int CellShading, ref int RowSpan, ref int ColSpan, ref int CellFlags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(146)]
		public virtual extern int TerGetControlId(int PictId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(147)]
		public virtual extern bool TerRepaginate(int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(148)]
		public virtual extern bool TerGetReadOnly();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(149)]
		public virtual extern bool TerSetParaAuxId(int FirstLine, int LastLine, int AuxId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(150)]
		public virtual extern bool TerSavePict(int PictId, [MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(151)]
		public virtual extern bool TerSetParaId(int FirstLine, int LastLine, int ParaId);

		/// <summary>
		/// Fourteen ints by value, returning an int. The border widths here run left, right, top,
		/// bottom, the same order TerGetCellBorderWidth returns them and the reverse grouping of
		/// TerCellBorder.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(152)]
		public virtual extern int TerCreateCellId(int NewRow, int PrevCell, int RowAlign, int RowPos, int RowMinHeight, int CellWidth, int shading, int LeftWidth, int RightWidth, int TopWidth, int BotWidth, int RowSpan, int ColSpan, int CellFlags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(153)]
		public virtual extern bool TerSetCharAuxId(int AuxId, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(154)]
		public virtual extern bool TerInsertLine([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(155)]
		public virtual extern bool TerDeleteCells(int SelectType, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(156)]
		public virtual extern bool TerShrinkFontTable();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(157)]
		public virtual extern bool TerSetPaperEx(int PaperSize, int PaperWidth, int PaperLength, int PaperOrient, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(158)]
		public virtual extern bool TerDeleteBlock(int Repaint);

		/// <summary>
		/// LineText is a `ref` BSTR and LineFont is a single `ref` short, not an array, so exactly
		/// one short goes in each direction. TerSetLine below takes the text by value but keeps
		/// LineFont as `ref`.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(159)]
		public virtual extern int TerGetLine(int LineNo, [MarshalAs(UnmanagedType.BStr)] ref string LineText, ref short LineFont);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(160)]
		public virtual extern bool TerSetLine(int LineNo, [MarshalAs(UnmanagedType.BStr)] string LineText, ref short LineFont);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(161)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int TerGetTextSel(ref int BufSize);

		/// <summary>
		/// Line and column in, x and y out through `ref`. TerPixToTextPos further down has the
		/// mirrored shape, with x and y in and line and column out, and both take RelativeTo first.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(162)]
		public virtual extern bool TerTextPosToPix(int RelativeTo, int LineNo, int Col, ref int x, ref int y);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(163)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int TerFileToMem([MarshalAs(UnmanagedType.BStr)] string FileName, ref int FileSize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(164)]
		public virtual extern bool TerSelectPrint();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(165)]
		public virtual extern bool TerPosFrame(int FrameNo, int pos, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(166)]
		public virtual extern bool TerPosBodyText(int sect, int pos, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(167)]
		public virtual extern bool TerPixToTextPos(int RelativeTo, int x, int y, ref int LineNo, ref int ColNo);

		/// <summary>
		/// Takes one int. TerGetFontAux1Id further down has the mirrored shape: a FontId in and an
		/// int back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(168)]
		public virtual extern bool TerSetNextFontAux1Id(int Aux1Id);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(169)]
		public virtual extern int TerGetFontAux1Id(int FontId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(170)]
		public virtual extern bool TerSetPflags(int pflags, int OnOff, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(171)]
		public virtual extern bool TerSetCharSet(int NewCharSet);

		/// <summary>
		/// One command int. TerCommand2 further down adds a `send` int, and TerIgnoreCommand takes
		/// nothing.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(172)]
		public virtual extern bool TerCommand(int CmdId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(173)]
		public virtual extern bool TerInsertRtfFile([MarshalAs(UnmanagedType.BStr)] string FileName, int LineNo, int ColNo, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(174)]
		public virtual extern bool TerNormalizeBlock();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(175)]
		public virtual extern bool TerSetSearchString([MarshalAs(UnmanagedType.BStr)] string SearchFor, int CaseSensitive);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(176)]
		public virtual extern bool TerPosPage(int NewPage);

		/// <summary>
		/// PageNo and PagePos come back through `ref`. TerSetPagePos below takes the same two by
		/// value in the same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(177)]
		public virtual extern bool TerGetPagePos(ref int PageNo, ref int PagePos);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(178)]
		public virtual extern bool TerSetPagePos(int PageNo, int PagePos);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(179)]
		public virtual extern bool TerSetSectEx(int NumCols, int ColSpace, int StartPage, int FirstPageNo);

		/// <summary>
		/// Both strings are `ref` BSTRs, so the control can hand back new text. TerGetHypertext2
		/// further down adds a line and column in front with the same layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(180)]
		public virtual extern bool TerGetHypertextEx([MarshalAs(UnmanagedType.BStr)] ref string HyperText, [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);

		/// <summary>
		/// Returns an int and writes width and height through `ref`. TerGetPageOrient2 further down
		/// appends HiddenX and HiddenY in the same style.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(181)]
		public virtual extern int TerGetPageOrientEx(int PageNo, ref int PageWidth, ref int PageHeight);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(182)]
		public virtual extern bool TerHtmlCellWidthFlag(int selection, int WidthFlag, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(183)]
		public virtual extern bool TerSetNewFrameDim(int x, int y, int width, int height, int PageTop);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(184)]
		public virtual extern bool TerSetBorderColor([ComAliasName("stdole.OLE_COLOR")] uint BorderColor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(185)]
		public virtual extern bool TerCellColor(int select, [ComAliasName("stdole.OLE_COLOR")] uint CellColor, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(186)]
		public virtual extern int TerInsertPictureFileXY([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int align, int insert, int x, int y);

		/// <summary>
		/// TerSetBullet2 further down keeps the first five positions and inserts TextBef and
		/// TextAft before Repaint. TerSetBullet3 does the same and adds flags. The second parameter
		/// is named bullet here and in TerSetBullet3 but IsBullet in TerSetBullet2; it sits in the
		/// same position in all three.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(187)]
		public virtual extern int TerSetBulletEx(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, int Repaint);

		/// <summary>
		/// Two ints select what is described, and five `ref` ints come back. TerGetBulletInfo2
		/// further down inserts ListOr before flags.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(188)]
		public virtual extern int TerGetBulletInfo(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int flags);

		/// <summary>
		/// Four ints in, an int id out. TerCreateBulletId2 adds TextBef and a second text string,
		/// and TerCreateBulletId3 appends flags after those. TerSetBulletId below takes such an id
		/// together with a ParaId.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(189)]
		public virtual extern int TerCreateBulletId(int IsBullet, int StartNbr, int level, int BltNbrType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(190)]
		public virtual extern int TerSetBulletId(int BltId, int ParaId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(191)]
		public virtual extern int TerPictureFromJpg([MarshalAs(UnmanagedType.BStr)] string FielName, int align, int insert);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(192)]
		public virtual extern bool TerSetWrapWidth(int WidthChars, int WidthTwips, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(193)]
		public virtual extern int TerOverrideStyles(int TerStyles);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(194)]
		public virtual extern int TerInsertLineObject(int x1, int y1, int x2, int y2);

		/// <summary>
		/// The first fourteen arguments match TerCreateParaId exactly, followed by BltId and an
		/// OLE_COLOR background. TerGetParaInfo2 further down returns Aux1Id and BkColor in
		/// matching trailing positions.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(195)]
		public virtual extern int TerCreateParaIdEx(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags, int BltId, [ComAliasName("stdole.OLE_COLOR")] uint BkColor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(196)]
		public virtual extern bool TerSetParaBkColor(int ShowDialog, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(197)]
		public virtual extern bool TerIgnoreCommand();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(198)]
		public virtual extern bool TerFlushUndo();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(199)]
		public virtual extern bool TerSetWinBorder(int border);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(200)]
		public virtual extern bool TerLineSelected(int LineNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(201)]
		public virtual extern bool TerCellVertAlign(int select, int AlignType, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(202)]
		public virtual extern bool TerSelectCol(int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(203)]
		public virtual extern bool TerDeleteHypertext(int LineNo, int ColNo, int Repaint);

		/// <summary>
		/// Returns the four widths in the order left, right, top, bottom. TerCellBorder takes them
		/// as top, bottom, left, right.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(204)]
		public virtual extern bool TerGetCellBorderWidth(int CellId, ref int LeftWidth, ref int RightWidth, ref int TopWidth, ref int BotWidth);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(205)]
		public virtual extern bool TerSetAccelHandle([ComAliasName("stdole.OLE_HANDLE")] int hNewAcc);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(206)]
		public virtual extern bool TerGetSectInfo(ref int NumCol, ref int ColSpace, ref int StartPage, ref int FirstPageNo);

		/// <summary>
		/// Same two-int shape as TerSetFlags. The first parameter is named SetFlags here and
		/// SetReset in the others.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(207)]
		public virtual extern int TerSetFlags2(int SetFlags, int FlagValues);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(208)]
		public virtual extern int TerCreateParaFrameId(int x, int y, int width, int height);

		/// <summary>
		/// Two BSTRs and four ints, returning an int. TerGetTag further down reads TagName,
		/// AuxText, AuxInt and flags back through `ref` in this same order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(209)]
		public virtual extern int TerSetTag(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] string TagName, [MarshalAs(UnmanagedType.BStr)] string AuxText, int AuxInt, int flags);

		/// <summary>
		/// A numeric id and a name are both accepted, plus a scope int. TerPosTagEx further down
		/// prefixes TagType and otherwise keeps the order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(210)]
		public virtual extern bool TerPosTag(int TagId, [MarshalAs(UnmanagedType.BStr)] string TagName, int SearchScope, int Repaint);

		/// <summary>
		/// dialog, FirstPage and LastPage. TerPrint2 further down keeps these three in front and
		/// appends copies and colate before nothing else.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(211)]
		public virtual extern bool TerPrintEx(int dialog, int FirstPage, int LastPage);

		/// <summary>
		/// Five `ref` ints and two `ref` OLE_COLOR uints after FrameId. Each color that comes back
		/// uses the same byte layout as the setters, so it can be passed to TerSetObjectAttrib
		/// unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(212)]
		public virtual extern bool TerGetDrawObjectInfo(int FrameId, ref int width, ref int height, ref int LineWidth, [ComAliasName("stdole.OLE_COLOR")] ref uint LineColor, [ComAliasName("stdole.OLE_COLOR")] ref uint FillColor, ref int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(213)]
		public virtual extern int TerGetDispPageNo(int PageNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(214)]
		public virtual extern bool TerIsPrinting();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(215)]
		public virtual extern int TerInsertOleObject([MarshalAs(UnmanagedType.BStr)] string ProgName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(216)]
		public virtual extern bool TerAdjustHtmlTable();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(217)]
		public virtual extern int TerXlateControlId(int CtlId);

		/// <summary>
		/// No arguments, and the return attribute tags the int result as an OLE_HANDLE.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(218)]
		[return: ComAliasName("stdole.OLE_HANDLE")]
		public virtual extern int TerGetBufferDC();

		/// <summary>
		/// Returns an int with no arguments. TerSetCaretPos further down takes one int back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(219)]
		public virtual extern int TerGetCaretPos();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(220)]
		public virtual extern bool TerGetHypertext2(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] ref string HyperText, [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(221)]
		public virtual extern int TerRowPositionEx(int JustFlag, int indent, int AllRows, int Repaint);

		/// <summary>
		/// Returns an int and writes six values through `ref` in the same order TerSetMarginEx
		/// takes them after `sect`: left, right, top, bottom, HeaderY, FooterY.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(222)]
		public virtual extern int TerGetMarginEx(int sect, ref int LeftMarg, ref int RightMarg, ref int TopMarg, ref int BotMargin, ref int HeaderY, ref int FooterY);

		/// <summary>
		/// Same four trailing fields as TerSetTag, all by `ref`. TerGetTagEx further down inserts a
		/// TagType int after the column.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(223)]
		public virtual extern int TerGetTag(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] ref string TagName, [MarshalAs(UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(224)]
		public virtual extern bool TerSetObjectAttribEx(int ObjectId, int LineType, int LineThickness, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, int FillSolid, [ComAliasName("stdole.OLE_COLOR")] uint FillColor, int ZOrder);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(225)]
		public virtual extern int TerGetSeqSect(int SectId);

		/// <summary>
		/// `text` goes in by value; `tail` and `lead` come back through `ref`. TerMakeMbcs below
		/// has the mirrored shape, taking tail and lead by value and writing `text` through `ref`,
		/// with a `count` int added.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(226)]
		public virtual extern int TerSplitMbcs([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] ref string tail, [MarshalAs(UnmanagedType.BStr)] ref string lead);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(227)]
		public virtual extern int TerMakeMbcs([MarshalAs(UnmanagedType.BStr)] ref string text, [MarshalAs(UnmanagedType.BStr)] string tail, [MarshalAs(UnmanagedType.BStr)] string lead, int count);

		/// <summary>
		/// Like TerGetLine, with an extra `ref` BSTR LineLead between the text and the single `ref`
		/// short. TerSetLineEx below takes LineText and LineLead by value and keeps LineFont as
		/// `ref`.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(228)]
		public virtual extern int TerGetLineEx(int LineNo, [MarshalAs(UnmanagedType.BStr)] ref string LineText, [MarshalAs(UnmanagedType.BStr)] ref string LineLead, ref short LineFont);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(229)]
		public virtual extern bool TerSetLineEx(int LineNo, [MarshalAs(UnmanagedType.BStr)] string LineText, [MarshalAs(UnmanagedType.BStr)] string LineLead, ref short LineFont);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(230)]
		public virtual extern int TerMbcsLen([MarshalAs(UnmanagedType.BStr)] string text);

		/// <summary>
		/// Returns a short, not a char; callers needing a char must cast the value themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(231)]
		public virtual extern short TerMbcsChar([MarshalAs(UnmanagedType.BStr)] string text, int pos);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(232)]
		public virtual extern int TerInsertBookmark(int line, int Col, [MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(233)]
		public virtual extern bool TerDeleteBookmark([MarshalAs(UnmanagedType.BStr)] string name);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(234)]
		public virtual extern bool TerPosBookmark([MarshalAs(UnmanagedType.BStr)] string name, int Repaint);

		/// <summary>
		/// BkmNo goes in by value and the name comes back through a `ref` BSTR, with an int result.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(235)]
		public virtual extern int TerGetBookmark(int BkmNo, [MarshalAs(UnmanagedType.BStr)] ref string name);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(236)]
		public virtual extern bool TerCreateFirstHdrFtr(int HdrFtr);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(237)]
		public virtual extern bool TerDeleteFirstHdrFtr(int HdrFtr, int msg);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(238)]
		public virtual extern bool TerPosHdrFtrEx(int sect, int HdrFtr, int pos, int Repaint);

		/// <summary>
		/// A `ref` BSTR out with an int result. TerSetRtfDocInfo below takes the same InfoType and
		/// passes the string by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(239)]
		public virtual extern int TerGetRtfDocInfo(int InfoType, [MarshalAs(UnmanagedType.BStr)] ref string InfoString);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(240)]
		public virtual extern bool TerSetRtfDocInfo(int InfoType, [MarshalAs(UnmanagedType.BStr)] string InfoString);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(241)]
		public virtual extern int TerPictureFromEmf([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(242)]
		public virtual extern bool TerInsertField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int Repaint);

		/// <summary>
		/// FldText is a `ref` BSTR and the result is an int. TerInsertField above and
		/// TerChangeField below both take FldName and FldData by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(243)]
		public virtual extern int TerGetField(int LineNo, int ColNo, int FldType, [MarshalAs(UnmanagedType.BStr)] ref string FldText);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(244)]
		public virtual extern bool TerLocateField(int loc, [MarshalAs(UnmanagedType.BStr)] string FldName, int exact, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(245)]
		public virtual extern bool TerPrint2(int dialog, int FirstPage, int LastPage, int copies, int colate);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(246)]
		public virtual extern bool TerChangeField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(247)]
		public virtual extern bool TerDeleteField(int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(248)]
		public virtual extern bool TerSetTextCase(int CaseType, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(249)]
		public virtual extern bool TerSetCharSpace(int dialog, int adjust, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(250)]
		public virtual extern bool TerSetFontSpace(int FontId, int adjust, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(251)]
		public virtual extern int TerGetFontSpace(int FontId);

		/// <summary>
		/// The converted value comes back through TwipsUnit by `ref`, not as the return value,
		/// which is a bool. TerScrToTwipsY below has the same shape for the other axis.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(252)]
		public virtual extern bool TerScrToTwipsX(int ScrUnit, ref int TwipsUnit);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(253)]
		public virtual extern bool TerScrToTwipsY(int ScrUnit, ref int TwipsUnit);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(254)]
		public virtual extern bool TerOverridePageSize(int PgWidth, int PgHeight);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(255)]
		public virtual extern int TerGetWordCount(int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(256)]
		public virtual extern int TerPageFromLine(int LineNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(257)]
		public virtual extern bool TerSetFontStyleId(int FontNo, int CharStyId, int ParaStyId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(258)]
		public virtual extern int TerCreateFont2(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(259)]
		public virtual extern bool TerSetHdrRow(int CurCell, int SetReset, int Repaint);

		/// <summary>
		/// GetSet and a `ref` BSTR, so the same string parameter serves either direction: what the
		/// caller puts in is sent, and whatever the control leaves there comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(260)]
		public virtual extern bool TerDocName(int GetSet, [MarshalAs(UnmanagedType.BStr)] ref string DocName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(261)]
		public virtual extern bool TerSetRowKeep(int CurCell, int SetReset, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(262)]
		public virtual extern int TerGetFontFieldId(int FontId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(263)]
		public virtual extern bool TerSetSect2(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin);

		/// <summary>
		/// width and height come back through `ref`, and ForScreen is a plain int input.
		/// TerGetDeviceRes below uses the same ForScreen input with a resolution pair.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(264)]
		public virtual extern bool TerGetCharDim(int FontId, int CharVal, ref int width, ref int height, int ForScreen);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(265)]
		public virtual extern bool TerGetDeviceRes(ref int ResX, ref int ResY, int ForScreen);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(266)]
		public virtual extern bool TerSetTextAreaSize(int AreaWidth, int AreaHeight);

		/// <summary>
		/// Same shape as GetFontInfo, but the size parameter is named twipsize, and the last one is
		/// styles rather than style.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(267)]
		public virtual extern bool GetFontInfo2(int FontId, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int twipsize, ref int styles);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(268)]
		public virtual extern int TerSetFlags3(int SetReset, int FlagValues);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(269)]
		public virtual extern int TerGetTagEx(int LineNo, int ColNo, int TagType, [MarshalAs(UnmanagedType.BStr)] ref string TagName, [MarshalAs(UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(270)]
		public virtual extern bool TerPosTagEx(int TagType, int TagId, [MarshalAs(UnmanagedType.BStr)] string TagName, int SearchScope, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(271)]
		public virtual extern bool TerGetTablePos(ref int TableNo, ref int RowNo, ref int ColNo);

		/// <summary>
		/// TerAnd and TerOr below take two ints and return an int, all by value, so they leave
		/// caller variables untouched.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(272)]
		public virtual extern int TerAnd(int val1, int val2);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(273)]
		public virtual extern int TerOr(int val1, int val2);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(274)]
		public virtual extern bool TerCommand2(int CmdId, int send);

		/// <summary>
		/// Takes no arguments and reads back as a bool the state that TerSetModify writes as an
		/// int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(275)]
		public virtual extern bool TerIsModified();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(276)]
		public virtual extern int TerSpellCheck(int StopAfterFirst, int msg);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(277)]
		public virtual extern bool TerGetPageBorderDim(ref int width, ref int height);

		/// <summary>
		/// Ten arguments: three BSTRs, one OLE_COLOR uint and six ints. The int result is separate
		/// from the bool returned by TerSetTextFieldInfo.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(278)]
		public virtual extern int TerInsertTextInputField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int MaxLen, int ShowBorder, [MarshalAs(UnmanagedType.BStr)] string typeface, int TwipsSize, int style, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, int insert, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(279)]
		public virtual extern int TerInsertCheckBoxField([MarshalAs(UnmanagedType.BStr)] string FldName, int TwipsSize, int @checked, int insert, int Repaint);

		/// <summary>
		/// The same twelve `ref` values as TerGetParaInfo, then Aux1Id and an OLE_COLOR BkColor,
		/// which line up with the two values TerCreateParaIdEx appends.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(280)]
		public virtual extern bool TerGetParaInfo2(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor);

		/// <summary>
		/// Takes both an int id and a BSTR name in one call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(281)]
		public virtual extern bool TerDeleteStyle(int StyleId, [MarshalAs(UnmanagedType.BStr)] string StyleName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(282)]
		public virtual extern bool TerSetDefDir([MarshalAs(UnmanagedType.BStr)] string DefDir, int DefFileType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(283)]
		public virtual extern bool TerSetCharLang(int LangId, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(284)]
		public virtual extern int TerGetFontLang(int FontId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(285)]
		public virtual extern bool TerSetDefLang(int LangId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(286)]
		public virtual extern bool TerSetFocus();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(287)]
		public virtual extern int TerGetStyleId([MarshalAs(UnmanagedType.BStr)] string StyleName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(288)]
		public virtual extern bool TerLocateFontId(int FontId, ref int LineNo, ref int ColNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(289)]
		public virtual extern int TerSetBullet2(int SetReset, int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(290)]
		public virtual extern int TerCreateBulletId2(int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TexAft);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(291)]
		public virtual extern int TerLocateInputField(int location, int Repaint);

		/// <summary>
		/// Reads FldName, FldType and HasBorder through `ref`. TerSetInputFieldInfo further down
		/// takes FldName and HasBorder but no FldType, so the type is read-only through these two
		/// calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(292)]
		public virtual extern bool TerGetInputFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] ref string FldName, ref int FldType, ref int HasBorder);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(293)]
		public virtual extern bool TerGetCheckboxInfo(int ObjId, ref int @checked);

		/// <summary>
		/// Six `ref` values after ObjId. TerSetTextFieldInfo further down takes the same six by
		/// value in the same order, so values read here can be passed straight back.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(294)]
		public virtual extern bool TerGetTextFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] ref string TextData, ref int MaxChars, ref int BoxWidth, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int TwipsSize, ref int style);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(295)]
		public virtual extern bool TerSetCheckboxInfo(int ObjId, int @checked);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(296)]
		public virtual extern bool TerSetInputFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] string FldName, int HasBorder);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(297)]
		public virtual extern bool TerSetTextFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] string TextData, int MaxChars, int BoxWidth, [MarshalAs(UnmanagedType.BStr)] string typeface, int TwipsSize, int style);

		/// <summary>
		/// The four `ref` values come back in the order that SelectTerText takes them as inputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(298)]
		public virtual extern bool TerGetSelection(ref int BegLine, ref int BegCol, ref int EndLine, ref int EndCol);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(299)]
		public virtual extern bool TerInsertDateTime([MarshalAs(UnmanagedType.BStr)] string DateFmt, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(300)]
		public virtual extern bool TerInsertToc(int Repaint);

		/// <summary>
		/// Returns an int, with the name and type coming back through `ref`. TerGetStyleId above
		/// goes the other way, from a name to an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(301)]
		public virtual extern int TerGetStyleInfo(int StyleId, [MarshalAs(UnmanagedType.BStr)] ref string StyleName, ref int StyleType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(302)]
		public virtual extern bool TerSelectRow(int Repaint);

		/// <summary>
		/// A BSTR file name, three ints and a line/column pair, returning an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(303)]
		public virtual extern int TerInsertOleFile([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int IsIcon, int LineNo, int ColNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(304)]
		public virtual extern int TerGetVisibleCol(int LineNo, int ColNo);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(305)]
		public virtual extern int TerSetFlags4(int SetReset, int FlagValues);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(306)]
		public virtual extern int TerGetPageOrient2(int PageNo, ref int PageWidth, ref int PageHeight, ref int HiddenX, ref int HiddenY);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(307)]
		public virtual extern bool TerDeleteHdrFtr(int HdrFtr, int msg);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(308)]
		public virtual extern int TerGetTableLevel(int LineNo);

		/// <summary>
		/// Returns an int and writes nine values through `ref`; all of them must be assigned before
		/// the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(309)]
		public virtual extern int TerGetRowInfo(int RowId, ref int height, ref int MinHeight, ref int FixWidth, ref int PrevRow, ref int NextRow, ref int indent, ref int flags, ref int border, ref int CurWidth);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(310)]
		public virtual extern bool TerSetCaretPos(int CaretPos);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(311)]
		public virtual extern bool TerUpdateToolbar();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(312)]
		public virtual extern bool TerPosAfterTable(int OuterMost, int Repaint);

		/// <summary>
		/// Same as TerGetParaInfo2, with an IsStyleItem int passed by value right after LineNo.
		/// Every later `ref` argument shifts one position to the right compared with
		/// TerGetParaInfo2.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(313)]
		public virtual extern bool TerGetParaInfo3(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(314)]
		public virtual extern bool TerSetParaSpacing2(int SpaceBefore, int SpaceAfter, int SpaceBetween, int LineSpacing, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(315)]
		public virtual extern bool TerQueryExit();

		/// <summary>
		/// Same as TerInsertFootnote, with an IsFootnote int inserted before Repaint.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(316)]
		public virtual extern int TerInsertFootnote2([MarshalAs(UnmanagedType.BStr)] string FootnoteMarker, [MarshalAs(UnmanagedType.BStr)] string FootnoteText, int FootnoteStyle, int IsFootnote, int Repaint);

		/// <summary>
		/// TerEditList, TerEditListOr and TerEditListLevel below each take a PropDialog or IsList
		/// selector near the front and a trailing flags int. The first two return an int; the level
		/// editor returns a bool.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(317)]
		public virtual extern int TerEditList(int NewList, int ListId, int PropDialog, [MarshalAs(UnmanagedType.BStr)] string ListName, int nested, int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(318)]
		public virtual extern int TerEditListOr(int NewListOr, int ListOrId, int PropDialog, int ListId, int OverrideLevels, int flags);

		/// <summary>
		/// TerGetListLevelInfo further down returns StartAt, NumType, CharAft, ListText, FontId and
		/// flags through `ref`, in this same order after IsList, ListId and level.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(319)]
		public virtual extern bool TerEditListLevel(int IsList, int ListId, int level, int StartAt, int NumType, int CharAft, [MarshalAs(UnmanagedType.BStr)] string ListText, int FontId, int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(320)]
		public virtual extern bool TerSetParaList(int dialog, int ParaId, int ListOr, int level, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(321)]
		public virtual extern int TerCreateListBulletId(int ListOr, int level);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(322)]
		public virtual extern bool TerSetStatusColor([ComAliasName("stdole.OLE_COLOR")] uint StatusColor, [ComAliasName("stdole.OLE_COLOR")] uint StatusBkColor);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(323)]
		public virtual extern bool TerMenuEnable2(int CommandId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(324)]
		public virtual extern bool TerMenuSelect2(int CommandId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(325)]
		public virtual extern bool TerSetCellInfo2(int CellId, [ComAliasName("stdole.OLE_COLOR")] uint BackColor, int margin, int ParentCell);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(326)]
		public virtual extern bool TerEditTooltip(int TlbId, [MarshalAs(UnmanagedType.BStr)] string Tootip);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(327)]
		public virtual extern int TerGetBulletInfo2(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(328)]
		public virtual extern bool TerSetParaIndent(int IndentLeft, int IndentRight, int IndentFirst, int Repaint);

		/// <summary>
		/// A `ref` BSTR name plus two `ref` ints. TerGetListInfo2 further down appends RtfId and
		/// TmplId.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(329)]
		public virtual extern bool TerGetListInfo(int ListId, [MarshalAs(UnmanagedType.BStr)] ref string ListName, ref int LevelCount, ref int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(330)]
		public virtual extern bool TerGetListOrInfo(int ListOrId, ref int ListId, ref int LevelCount, ref int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(331)]
		public virtual extern bool TerGetListLevelInfo(int IsList, int ListId, int level, ref int StartAt, ref int NumType, ref int CharAft, [MarshalAs(UnmanagedType.BStr)] ref string ListText, ref int FontId, ref int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(332)]
		public virtual extern bool TerDeleteObject(int PictId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(333)]
		public virtual extern bool TerGetListInfo2(int ListId, [MarshalAs(UnmanagedType.BStr)] ref string ListName, ref int LevelCount, ref int flags, ref int RtfId, ref int TmplId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(334)]
		public virtual extern bool TerSpellCheckerPopped();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(335)]
		public virtual extern bool TerEngageCaret(int AtCursorLoc);

		/// <summary>
		/// The four OLE_COLOR values go in the order top, bottom, left, right, matching
		/// TerCellBorder. TerGetCellBorderColor below returns them as left, right, top, bottom.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(336)]
		public virtual extern bool TerCellBorderColor(int select, [ComAliasName("stdole.OLE_COLOR")] uint TopColor, [ComAliasName("stdole.OLE_COLOR")] uint BotColor, [ComAliasName("stdole.OLE_COLOR")] uint LeftColor, [ComAliasName("stdole.OLE_COLOR")] uint RightColor, int Repaint);

		/// <summary>
		/// Returns the colors in the order left, right, top, bottom, matching TerGetCellBorderWidth
		/// rather than the setter's order.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(337)]
		public virtual extern bool TerGetCellBorderColor(int CellId, [ComAliasName("stdole.OLE_COLOR")] ref uint LeftColor, [ComAliasName("stdole.OLE_COLOR")] ref uint RightColor, [ComAliasName("stdole.OLE_COLOR")] ref uint TopColor, [ComAliasName("stdole.OLE_COLOR")] ref uint BotColor);

		/// <summary>
		/// TerGetParaInfo3 with one more `ref` int, LineSpacing, at the end. That matches the
		/// LineSpacing parameter TerSetParaSpacing2 takes.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(338)]
		public virtual extern bool TerGetParaInfo4(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor, ref int LineSpacing);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(339)]
		public virtual extern bool TerRecreateToolbar(int show);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(340)]
		public virtual extern bool TerHideToolbarIcon(int id, int hide);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(341)]
		public virtual extern bool TerSetPictOffset(int PictId, int Offset, int Repaint);

		/// <summary>
		/// Returns the offset as an int. TerSetPictOffset above takes it by value with the same
		/// PictId.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(342)]
		public virtual extern int TerGetPictOffset(int PictId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(343)]
		public virtual extern bool TerUpdateHyperlinkText([MarshalAs(UnmanagedType.BStr)] string NewText, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(344)]
		public virtual extern bool TerUpdateHyperlinkCode([MarshalAs(UnmanagedType.BStr)] string NewCode);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(345)]
		public virtual extern int TerInsertHyperlink([MarshalAs(UnmanagedType.BStr)] string LinkText, [MarshalAs(UnmanagedType.BStr)] string LinkCode, int PictId, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(346)]
		public virtual extern bool TerFindHlinkField([MarshalAs(UnmanagedType.BStr)] string CodeString1, [MarshalAs(UnmanagedType.BStr)] string CodeString2, ref int pLine, ref int pCol);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(347)]
		public virtual extern bool TerLocateFieldChar(int FieldId, [MarshalAs(UnmanagedType.BStr)] string FieldCode, int present, ref int StartLine, ref int StartCol, int forward);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(348)]
		public virtual extern bool TerPosTable2(int TableNo, int RowNo, int ColNo, int pos, int ParentCell, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(349)]
		public virtual extern bool TerGetTablePos2(ref int TableNo, ref int RowNo, ref int ColNo, int ParentCell);

		/// <summary>
		/// Section id, border type, width, space and an OLE_COLOR, then Repaint. TerSetSectPageSize
		/// below also takes the section id first.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(350)]
		public virtual extern bool TerSetSectBorder(int SectId, int BorderType, int width, int space, [ComAliasName("stdole.OLE_COLOR")] uint color, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(351)]
		public virtual extern bool TerSetSectPageSize(int SectId, int PageSize, int PageWidth, int PageHeight, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(352)]
		public virtual extern bool TerCellWidth(int select, int width, int margin, int refresh);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(353)]
		public virtual extern bool TerPosTable3(int TableId, int RowNo, int ColNo, int pos, int Repaint);

		/// <summary>
		/// TerSetTableId below takes the same RowId together with a TableId, mirroring this getter.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(354)]
		public virtual extern int TerGetTableId(int RowId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(355)]
		public virtual extern bool TerSetTableId(int RowId, int TableId);

		/// <summary>
		/// ProgId is marshaled as an ANSI null-terminated string, not a BSTR. The marshaler
		/// converts it with the system ANSI code page, so characters outside that code page do not
		/// survive unchanged. TerSetOcxIntProp and TerSetOcxTextProp below pass their property
		/// names and text the same way.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(356)]
		public virtual extern int TerCreateOcxObject2([MarshalAs(UnmanagedType.LPStr)] string ProgId, int width, int height);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(357)]
		public virtual extern int TerSetOcxIntProp(int obj, [MarshalAs(UnmanagedType.LPStr)] string PropName, int PropValue);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(358)]
		public virtual extern int TerSetOcxTextProp(int obj, [MarshalAs(UnmanagedType.LPStr)] string PropName, [MarshalAs(UnmanagedType.LPStr)] string PropText);

		/// <summary>
		/// The result comes back as an IDispatch pointer, wrapped by the runtime in a managed
		/// object that can be used late-bound, for example through `dynamic`. A null pointer
		/// becomes null.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(359)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object TerGetOcxObject(int ObjId);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(360)]
		public virtual extern int TerRotateFrameText(int dialog, int LineNo, int direction, int refresh);

		/// <summary>
		/// pSearch and pReplace are single `ref` shorts, so each passes the address of one 16-bit
		/// value. Nothing in the declaration carries a length.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(361)]
		public virtual extern int TerSearchReplaceU(ref short pSearch, ref short pReplace, int flags, int StartPos, ref int EndPos, ref int BufSize);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(362)]
		public virtual extern int TerSetPictFrame2(int pict, int FrameType, int x, int y, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(363)]
		public virtual extern int TerGetParam(int ParamType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(364)]
		public virtual extern int TerGetOlePtr(int obj, int InfoType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(365)]
		public virtual extern int TerSetFrameMarginDist(int distance);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(366)]
		public virtual extern int TerSetUndoRef(int UndoRef);

		/// <summary>
		/// Writes text through a `ref` BSTR from an int. TerString2Lparam below has the mirrored
		/// shape, taking the text by value together with an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(367)]
		public virtual extern int TerLparam2String(int lParam, [MarshalAs(UnmanagedType.BStr)] ref string text);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(368)]
		public virtual extern int TerString2Lparam([MarshalAs(UnmanagedType.BStr)] string text, int lParam);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(369)]
		public virtual extern int TerGetTabStop2(int IdType, int line, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(370)]
		public virtual extern int TerSearchReplace2([MarshalAs(UnmanagedType.BStr)] string SearchText, [MarshalAs(UnmanagedType.BStr)] string ReplaceText, int flags, int StartPos, int EndPos);

		/// <summary>
		/// The four text-flow setters share TextFlow and Repaint at the end. They differ in what
		/// comes first: a dialog int here, `sect` in TerSetSectTextFlow, dialog plus AllRows in
		/// TerSetRowTextFlow, and dialog alone in TerSetDocTextFlow.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(371)]
		public virtual extern int TerSetParaTextFlow(int dialog, int TextFlow, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(372)]
		public virtual extern int TerSetSectTextFlow(int sect, int TextFlow, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(373)]
		public virtual extern int TerSetRowTextFlow(int dialog, int AllRows, int TextFlow, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(374)]
		public virtual extern int TerSetDocTextFlow(int dialog, int TextFlow, int Repaint);

		/// <summary>
		/// A line number and a start/end column range, with a SetReset int that selects the
		/// direction. Returns an int.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(375)]
		public virtual extern int TerSetWaveUnderline(int LineNo, int StartCol, int EndCol, int SetReset, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(376)]
		public virtual extern int TerApplyHyperlink([MarshalAs(UnmanagedType.BStr)] string LinkCode, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(377)]
		public virtual extern int TerSetPreview(int NumPages, int ZoomPct, int ShowToolBar);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(378)]
		public virtual extern int TerSetBullet3(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int flags, int Repaint);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(379)]
		public virtual extern int TerCreateBulletId3(int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int flags);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(380)]
		public virtual extern bool TerPictAltInfo(int PictId, int GetInfo, [MarshalAs(UnmanagedType.BStr)] ref string AltInfo);

		/// <summary>
		/// Returns one value per call, picked by CropType. TerSetPictCropping below sets all four
		/// edges at once, in the order left, top, right, bottom.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(381)]
		public virtual extern int TerGetPictCropping(int PictId, int CropType);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(382)]
		public virtual extern bool TerSetPictCropping(int PictId, int CropLeft, int CropTop, int CropRight, int CropBot, int Repaint);

		/// <summary>
		/// One int in, a bool out.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(383)]
		public virtual extern bool TerSetMaxUndo(int MaxUndo);

		/// <summary>
		/// Only Repaint, like the other selection helpers TerSelectRow and TerSelectCol.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(384)]
		public virtual extern bool TerSelectCellText(int Repaint);
		/// <summary>
		/// The only member with a void return and the only negative dispatch id. -552 is the
		/// standard dispatch id that COM controls reserve for an about box, outside the 29 to 384
		/// range used by the rest.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
	}
}
