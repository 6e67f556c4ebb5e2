/*
 * Wraps a COM control as the managed class TocClass. Every member is a virtual extern stub with no
 * managed body, and the runtime forwards each call to the underlying COM object; the class holds
 * no managed state of its own. Each stub carries a DispId that identifies it on the COM side.
 * These run upward from 32 to 455, plus the standard about-box identifier -552. Strings cross as
 * BSTRs, except in three OCX helpers that use ANSI LPStr; colors travel as OLE_COLOR uints, and
 * ref parameters are copied in and back out. Events reach managed subscribers through the
 * _DTocEvents source interface named on the class.
 */
namespace Interop.TOC
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [ComSourceInterfaces("Interop.TOC._DTocEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4CB3EBBD-FF93-4901-A92F-2FED2664F970")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public partial class TocClass : _DToc, Toc, _DTocEvents_Event
    {
        #region Methods

        /// <summary>
        /// InternalCall marks the body as supplied by the runtime, which for a ComImport class
        /// means the call goes to the COM object. PreserveSig keeps the declared bool as the
        /// method's result instead of checking an HRESULT and turning it into an exception. Flags
        /// such as refresh are declared int rather than bool, so any 32-bit value passes through
        /// unchanged. TerSetMargin takes the four margins and Repaint without sect, HeaderY or
        /// FooterY.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetMarginEx(int sect, int left, int right, int top, int bottom, int HeaderY, int FooterY, int refresh);

        /// <summary>
        /// Both counts are ref, not out, so the caller's variables must be definitely assigned
        /// before the call. Afterwards they hold whatever the COM side stored. Starting them at a
        /// value such as -1 makes an untouched variable easy to tell apart.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetPageCount(ref int pTotalPages, ref int pCurPage);

        /// <summary>
        /// typeface is a ref BSTR: the marshaler sends the current string and converts the BSTR the
        /// callee leaves behind into a new managed string, so the caller's variable may be
        /// replaced. GetFontInfo2 has the same shape, with twipsize and styles as the last two
        /// references.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool GetFontInfo(int FontId, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int pPointSize, ref int style);

        /// <summary>
        /// text is copied into a BSTR that the marshaler allocates before the call and frees after
        /// it, so the COM side never holds the managed string itself. TerInsertText adds FontId and
        /// ParaId inputs.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool InsertTerText([MarshalAs(UnmanagedType.BStr)] string text, int refresh);

        /// <summary>
        /// Compared with InsertTerText, this adds FontId and ParaId between the text and refresh.
        /// TerAppendText has the identical signature, and TerInsertTextU takes a ref short in place
        /// of the string.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertText([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int refresh);

        /// <summary>
        /// Returns an int and writes BufSize back through the reference. SetTerBuffer takes an int
        /// hData and a BufSize, the same pair of types.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int GetTerBuffer(ref int BufSize);

        /// <summary>
        /// WinTitle is the only string and goes as a BSTR; hData, BufSize and release are passed
        /// unchanged as 32-bit ints.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetTerBuffer(int hData, int BufSize, [MarshalAs(UnmanagedType.BStr)] string WinTitle, int release);

        /// <summary>
        /// pBuf travels as a BSTR, which carries its own length prefix. StringLen is a separate int
        /// that the marshaler does not derive from pBuf, so the caller supplies a value consistent
        /// with the string.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool InsertRtfBuf([MarshalAs(UnmanagedType.BStr)] string pBuf, int StringLen, int LineNo, int ColNo, int refresh);

        /// <summary>
        /// One BSTR and one int. SetTerDefaultFont takes the same typeface string along with a
        /// point size, styles, a color and Repaint.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetTerFont([MarshalAs(UnmanagedType.BStr)] string typeface, int refresh);

        /// <summary>
        /// TextColor is a uint tagged as stdole.OLE_COLOR, whose lowest byte is red, then green,
        /// then blue. RGB(255, 128, 0) packs to 0x000080FF, which is 33023. The ComAliasName
        /// attribute only records the type-library alias and does not change how the 32-bit value
        /// is marshaled.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetTerDefaultFont([MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, int Repaint);

        /// <summary>
        /// PointSize is an int, so fractional point sizes cannot be expressed through this call.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetTerPointSize(int PointSize, int Repaint);

        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetTerCharStyle(int CharStyles, int OnOff, int Repaint);

        /// <summary>
        /// Because red occupies the lowest byte of an OLE_COLOR, 0x000000FF is pure red and
        /// 0x00FF0000 is pure blue.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetTerColor([ComAliasName("stdole.OLE_COLOR")] uint TextColor, int Repaint);

        /// <summary>
        /// In the OLE_COLOR encoding a high byte of 0x80 marks a system color index instead of an
        /// RGB value. So 0x80000005 names system color 5, not RGB(5, 0, 0).
        /// </summary>
        [DispId(45)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetTerBkColor([ComAliasName("stdole.OLE_COLOR")] uint TextBkColor, int Repaint);

        /// <summary>
        /// The four positions go by value in begin-line, begin-column, end-line, end-column order.
        /// TerGetSelection returns the same four, in the same order, through references.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SelectTerText(int BegLine, int BegCol, int EndLine, int EndCol, int Repaint);

        /// <summary>
        /// White as an OLE_COLOR is 0x00FFFFFF (16777215) and black is 0.
        /// </summary>
        [DispId(47)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetDefTextColor([ComAliasName("stdole.OLE_COLOR")] uint ForeColor, int Repaint);

        /// <summary>
        /// hData is an OLE_HANDLE carried as a 32-bit int, so the handle travels as a number and
        /// nothing in this class owns or frees it. The int result is returned as received because
        /// of PreserveSig.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPastePicture(int PictFormat, [ComAliasName("stdole.OLE_HANDLE")] int hData, int ParaFID, int align, int insert);

        /// <summary>
        /// Returns an int rather than a bool. GetTerCursorPos reads the same line and column pair
        /// back through references.
        /// </summary>
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int SetTerCursorPos(int LineNo, int ColNo, int Repaint);

        /// <summary>
        /// LineNo and ColNo are ref, so both are sent in, and the values the COM side stores are
        /// copied back into the caller's variables after the call.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool GetTerCursorPos(ref int LineNo, ref int ColNo);

        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetTerParaFmt(int ParaStyle, int OnOff, int Repaint);

        /// <summary>
        /// The three int arguments are signed, so negative values are passed unchanged.
        /// TerSetParaIndent takes three ints of the same kind before Repaint.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ParaIndentTwips(int DeltaLeft, int DeltaRight, int DeltaFirst, int Repaint);

        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ParaLeftIndent(int IndentFlag, int Repaint);

        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ParaRightIndent(int IndentFlag, int Repaint);

        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ParaNormal(int Repaint);

        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool DeselectTerText(int Repaint);

        /// <summary>
        /// Returns bool. TerSetTab adds a TabLeader argument before Repaint and returns an int
        /// instead.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetTab(int TabType, int TabPos, int Repaint);

        [DispId(58)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ClearTab(int TabPos, int Repaint);

        [DispId(59)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ClearAllTabs(int Repaint);

        /// <summary>
        /// Same parameter list as TerInsertText. TerAppendTextEx extends it with CellId and ParaFID
        /// ahead of Repaint.
        /// </summary>
        [DispId(60)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerAppendText([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int Repaint);

        /// <summary>
        /// Nine arguments, two of them OLE_COLOR uints, with an int result. TerCreateFont2 appends
        /// CharStyId, ParaStyId and expand, and TerCreateFont3 appends CharSet after those. All
        /// three share these nine leading parameters in this order.
        /// </summary>
        [DispId(61)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateFont(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId);

        /// <summary>
        /// Fourteen ints in and one int out. TerCreateParaIdEx keeps these fourteen in order and
        /// appends BltId and an OLE_COLOR BkColor.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateParaId(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags);

        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerDataVersion();

        /// <summary>
        /// FieldNames and FieldData go as two separate BSTRs; the marshaler does no splitting or
        /// pairing of their contents.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerMergeFields([MarshalAs(UnmanagedType.BStr)] string FieldNames, [MarshalAs(UnmanagedType.BStr)] string FieldData, int Repaint);

        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPageBreak(int Repaint);

        /// <summary>
        /// TerPrintEx adds FirstPage and LastPage after dialog, and TerPrint2 further adds copies
        /// and colate. dialog stays first in all three.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPrint(int dialog);

        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPrintPreviewMode(int ShowToolBar);

        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPrintPreview(int PreviewBegins);

        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerColBreak(int Repaint);

        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerEnableRefresh(int EnableRefresh);

        /// <summary>
        /// StartLine, StartCol and StringLen are references, so the caller's values go in and the
        /// COM side's values come back. TerLocateStyleChar instead takes present and forward by
        /// value and has no StringLen.
        /// </summary>
        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerLocateStyle(int styles, ref int StartLine, ref int StartCol, ref int StringLen);

        [DispId(72)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerLocateStyleChar(int styles, int present, ref int StartLine, ref int StartCol, int forward);

        /// <summary>
        /// TerPosHdrFtrEx has the same four-int shape, with HdrFtr in place of header.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosHdrFtr(int sect, int header, int pos, int Repaint);

        /// <summary>
        /// TerPosTable2 inserts ParentCell before Repaint. TerPosTable3 takes a TableId where this
        /// takes TableNo.
        /// </summary>
        [DispId(74)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosTable(int TableNo, int RowNo, int ColNo, int pos, int Repaint);

        [DispId(75)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSectBreak(int Repaint);

        [DispId(76)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetModify(int modify);

        [DispId(77)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetOutputFormat(int OutputFormat);

        [DispId(78)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetParaShading(int shading, int Repaint);

        /// <summary>
        /// Returns an int rather than the bool most setters here return.
        /// </summary>
        [DispId(79)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetDefTabWidth(int NewWidth, int Repaint);

        /// <summary>
        /// TerSetParaSpacing2 adds LineSpacing between SpaceBetween and Repaint.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetParaSpacing(int SpaceBefore, int SpaceAfter, int SpaceBetween, int Repaint);

        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetFontId(int FontId);

        /// <summary>
        /// OutFile goes as a BSTR, which holds UTF-16 text. Paths with characters outside the ANSI
        /// code page therefore reach the COM side intact, unlike the LPStr parameters of the OCX
        /// helpers.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SaveTerFile([MarshalAs(UnmanagedType.BStr)] string OutFile);

        /// <summary>
        /// InFile is the only argument; the marshaler passes it as a BSTR and frees that copy after
        /// the call.
        /// </summary>
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ReadTerFile([MarshalAs(UnmanagedType.BStr)] string InFile);

        /// <summary>
        /// Both colors come back through ref uints in OLE_COLOR form. A returned 0x0000FF00 decodes
        /// to red 0, green 255, blue 0.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetTextColor(int FontId, [ComAliasName("stdole.OLE_COLOR")] ref uint TextColor, [ComAliasName("stdole.OLE_COLOR")] ref uint TextBkColor);

        /// <summary>
        /// Returns a 16-bit short. TerMenuEnable2 takes the same CommandId and returns bool;
        /// TerMenuSelect and TerMenuSelect2 differ in the same way.
        /// </summary>
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern short TerMenuEnable(int CommandId);

        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern short TerMenuSelect(int CommandId);

        /// <summary>
        /// Takes a line and column pair and returns one int. TerAbsToRowCol mirrors it: an int goes
        /// in and a line and column come back through references.
        /// </summary>
        [DispId(87)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerRowColToAbs(int LineNo, int ColNo);

        [DispId(88)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerAbsToRowCol(int AbsPos, ref int LineNo, ref int ColNo);

        /// <summary>
        /// PreviewRect is marshaled as an IUnknown interface pointer, so the argument must be a COM
        /// object or a managed object the runtime can expose through a COM callable wrapper.
        /// hPreviewDC is a handle carried as a 32-bit int.
        /// </summary>
        [DispId(89)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPrintPreview([ComAliasName("stdole.OLE_HANDLE")] int hPreviewDC, [MarshalAs(UnmanagedType.IUnknown)] object PreviewRect, int PageNo, int scale);

        [DispId(90)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetMargin(int LeftMarg, int RightMarg, int TopMarg, int BotMarg, int Repaint);

        /// <summary>
        /// Paired by signature with TerGetReadOnly, which takes nothing and returns bool.
        /// </summary>
        [DispId(91)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetReadOnly(int ReadOnly);

        [DispId(92)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerEnableSpeedKey(int CommandId, int EnableFlag);

        [DispId(93)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerRewrap();

        [DispId(94)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerScrLineHeight(int LineNo);

        /// <summary>
        /// SearchText and ReplaceText go in as BSTRs, while EndPos and BufSize are ref ints copied
        /// back after the call. TerSearchReplace2 takes EndPos by value, has no BufSize and returns
        /// int. TerSearchReplaceU takes the two strings as ref shorts.
        /// </summary>
        [DispId(95)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSearchReplace([MarshalAs(UnmanagedType.BStr)] string SearchText, [MarshalAs(UnmanagedType.BStr)] string ReplaceText, int flags, int StartPos, ref int EndPos, ref int BufSize);

        /// <summary>
        /// Three BSTR strings and an OLE_HANDLE int. TerGetPrinter returns three strings through
        /// ref BSTRs and gives back an int.
        /// </summary>
        [DispId(96)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName, [MarshalAs(UnmanagedType.BStr)] string DriverName, [MarshalAs(UnmanagedType.BStr)] string PortName, [ComAliasName("stdole.OLE_HANDLE")] int hGlobal);

        /// <summary>
        /// TerSetPaperEx inserts PaperWidth and PaperLength after PaperSize.
        /// </summary>
        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPaper(int PaperSize, int PaperOrient, int Repaint);

        [DispId(98)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertObjectId(int PictId, int Repaint);

        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetHypertext([MarshalAs(UnmanagedType.BStr)] string HyperText, [MarshalAs(UnmanagedType.BStr)] string HyperCode);

        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCreateTable(int TableRows, int TableCols, int Repaint);

        /// <summary>
        /// CtlClass is the only string. The six ints follow it by value, and the int result is
        /// returned directly because PreserveSig is set.
        /// </summary>
        [DispId(101)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertControl([MarshalAs(UnmanagedType.BStr)] string CtlClass, int CtlStyles, int width, int height, int align, int CtlId, int insert);

        /// <summary>
        /// The second parameter is spelled FoonoteText, and named-argument calls must use that
        /// spelling. TerInsertFootnote2 spells it FootnoteText and adds IsFootnote before Repaint.
        /// </summary>
        [DispId(102)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertFootnote([MarshalAs(UnmanagedType.BStr)] string FootnoteMarker, [MarshalAs(UnmanagedType.BStr)] string FoonoteText, int FootnoteStyle, int Repaint);

        /// <summary>
        /// TerPictureFromWmf, TerPictureFromJpg and TerPictureFromEmf have the same shape: a BSTR
        /// path, then align and insert, returning an int.
        /// </summary>
        [DispId(103)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPictureFromFile([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);

        [DispId(104)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPictureFromWmf([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);

        [DispId(105)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertDrawObject(int ObjType, int x, int y, int width, int height);

        /// <summary>
        /// TerCreateParaFrameId takes the same first four ints without boxed.
        /// </summary>
        [DispId(106)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertParaFrame(int x, int y, int width, int height, int boxed);

        [DispId(107)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerMoveParaFrame(int ParaFID, int x, int y, int width, int height);

        /// <summary>
        /// rect is passed by value as an IUnknown pointer, while style, align and AuxId are ref
        /// ints copied back. TerSetPictInfo takes the same three ints by value and has no rect.
        /// </summary>
        [DispId(108)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetPictInfo(int pict, ref int style, [MarshalAs(UnmanagedType.IUnknown)] object rect, ref int align, ref int AuxId);

        [DispId(109)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPictInfo(int pict, int style, int align, int AuxId);

        [DispId(110)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPictSize(int pict, int width, int height);

        /// <summary>
        /// TerSetSectEx appends FirstPageNo, TerSetSect2 further appends FirstBin and NextBin, and
        /// TerSetSect3 adds SectId last. TerGetSectInfo reads NumCol, ColSpace, StartPage and
        /// FirstPageNo back through references.
        /// </summary>
        [DispId(111)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetSect(int NumCols, int ColSpace, int StartPage);

        [DispId(112)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerRepaint(int ClearBackground);

        [DispId(113)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetCurFont(int LineNo, int ColNo);

        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetEffectiveFont();

        /// <summary>
        /// Takes two ints and returns bool. TerSetBulletEx, TerSetBullet2 and TerSetBullet3 widen
        /// the argument list step by step and return int instead.
        /// </summary>
        [DispId(115)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetBullet(int SetBullet, int Repaint);

        /// <summary>
        /// StyleName is the one BSTR among five arguments; the int result is passed back unchanged.
        /// </summary>
        [DispId(116)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerEditStyle(int StartStyle, [MarshalAs(UnmanagedType.BStr)] string StyleName, int NewStyle, int StyleType, int Repaint);

        [DispId(117)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSelectCharStyle(int StyleId, int Repaint);

        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSelectParaStyle(int StyleId, int Repaint);

        [DispId(119)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetFontStyleId(int FontId);

        [DispId(120)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetZoom(int ZoomPercent);

        [DispId(121)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetPageFirstLine(int PageNum);

        [DispId(122)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetTab(int TabType, int TabPos, int TabLeader, int Repaint);

        [DispId(123)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetPageSect(int PageNo);

        [DispId(124)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetSectOrient(int PageOrient, int Repaint);

        /// <summary>
        /// TerGetPageOrientEx adds PageWidth and PageHeight references, and TerGetPageOrient2 adds
        /// HiddenX and HiddenY after those.
        /// </summary>
        [DispId(125)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetPageOrient(int PageNo);

        /// <summary>
        /// TerRowPositionEx inserts an indent argument after JustFlag.
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerRowPosition(int JustFlag, int AllRows, int Repaint);

        [DispId(127)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerRowHeight(int MinHeight, int AllRows, int Repaint);

        [DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetFrameYBase(int FrameId, int FrameBase);

        /// <summary>
        /// LineColor and FillColor are OLE_COLOR uints. TerSetObjectAttribEx takes the same six
        /// values and appends ZOrder.
        /// </summary>
        [DispId(129)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetObjectAttrib(int ObjectId, int LineType, int LineThickness, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, int FillSolid, [ComAliasName("stdole.OLE_COLOR")] uint FillColor);

        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetBkPictId(int PictId, int PictFlag, int Repaint);

        /// <summary>
        /// TerInsertPictureFileXY keeps these four arguments in order and appends x and y.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertPictureFile([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int align, int insert);

        [DispId(132)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetTableColWidth(int ColWidth, int Repaint);

        [DispId(133)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertTableCol(int InsertColumn, int AllRows, int Repaint);

        [DispId(134)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertTableRow(int InsertRow, int Repaint);

        /// <summary>
        /// The widths go in top, bottom, left, right order, and TerCellBorder2 inserts outline
        /// before Repaint. TerCellBorderColor uses the same top, bottom, left, right order.
        /// TerGetCellBorderColor, TerGetCellBorderWidth and TerCreateCellId use left, right, top,
        /// bottom instead, so arguments must not be copied positionally between these methods.
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCellBorder(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int Repaint);

        [DispId(136)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCellShading(int select, int ShadingPercent, int Repaint);

        [DispId(137)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosLineAtTop(int LineNo, int WinTop);

        /// <summary>
        /// TerSetFlags2 through TerSetFlags6 share this shape: two ints in, one int out.
        /// TerSetFlags2 names its first parameter SetFlags and TerSetFlags6 names its second
        /// FlagName, so named-argument calls must follow each declaration.
        /// </summary>
        [DispId(138)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetFlags(int SetReset, int FlagValues);

        /// <summary>
        /// x, y, width and height are all ref and must be assigned before the call; each is copied
        /// back afterwards.
        /// </summary>
        [DispId(139)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetFrameSize(int FrameId, ref int x, ref int y, ref int width, ref int height);

        /// <summary>
        /// TabPos, TabType and TabFlags come back by reference. TerGetTabStop2 adds a leading
        /// IdType and names its line parameter line.
        /// </summary>
        [DispId(140)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetTabStop(int LineNo, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);

        [DispId(141)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerAppendTextEx([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);

        /// <summary>
        /// The return is tagged OLE_HANDLE, so a handle value arrives as a plain int, and a size is
        /// written back through BufSize. TerGetTextSel has the identical signature. TerGetTextSelU
        /// has the same shape without the tag and calls its reference size.
        /// </summary>
        [DispId(142)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int TerGetRtfSel(ref int BufSize);

        /// <summary>
        /// Twelve ref ints follow LineNo, and the caller must assign each one. TerGetParaInfo2
        /// appends Aux1Id and an OLE_COLOR BkColor. TerGetParaInfo3 inserts IsStyleItem after
        /// LineNo, and TerGetParaInfo4 appends LineSpacing to that.
        /// </summary>
        [DispId(143)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetParaInfo(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags);

        /// <summary>
        /// Eight references follow LineNo; each is sent in and copied back.
        /// </summary>
        [DispId(144)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetLineInfo(int LineNo, ref int ParaId, ref int CellId, ref int ParaFID, ref int LineX, ref int LineY, ref int LineHeight, ref int lflags, ref int InfoFlags);

        /// <summary>
        /// Both messages come back through ref BSTRs, and the int result is separate from them.
        /// TerResetLastMessage takes no arguments.
        /// </summary>
        [DispId(145)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetLastMessage([MarshalAs(UnmanagedType.BStr)] ref string TerMessage, [MarshalAs(UnmanagedType.BStr)] ref string DebugMsg);

        [DispId(146)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerResetLastMessage();

        /// <summary>
        /// FileName is a ref BSTR, so the same parameter can carry text into the call and back out,
        /// with GetName passed alongside as an int.
        /// </summary>
        [DispId(147)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPictLinkName(int PictId, int GetName, [MarshalAs(UnmanagedType.BStr)] ref string FileName);

        /// <summary>
        /// Nine references follow CellId. One is spelled CcellBorder, and named-argument calls must
        /// match that. TerGetCellInfo2 returns only BackColor and margin.
        /// </summary>
        [DispId(148)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetCellInfo(int CellId, ref int TableRow, ref int PrevCell, ref int NextCell, ref int CellWidth, ref int CcellBorder, ref int CellShading, ref int RowSpan, ref int ColSpan, ref int CellFlags);

        [DispId(149)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetControlId(int PictId);

        [DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerRepaginate(int Repaint);

        [DispId(151)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetReadOnly();

        /// <summary>
        /// TerSetParaId has the same FirstLine, LastLine pair followed by ParaId instead of AuxId.
        /// </summary>
        [DispId(152)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetParaAuxId(int FirstLine, int LastLine, int AuxId);

        [DispId(153)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSavePict(int PictId, [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(154)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetParaId(int FirstLine, int LastLine, int ParaId);

        /// <summary>
        /// Fourteen ints. The border widths go in left, right, top, bottom order here, matching
        /// TerGetCellBorderWidth but not the top, bottom, left, right order of TerCellBorder.
        /// </summary>
        [DispId(155)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateCellId(int NewRow, int PrevCell, int RowAlign, int RowPos, int RowMinHeight, int CellWidth, int shading, int LeftWidth, int RightWidth, int TopWidth, int BotWidth, int RowSpan, int ColSpan, int CellFlags);

        [DispId(156)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetCharAuxId(int AuxId, int Repaint);

        /// <summary>
        /// Same parameter list as TerAppendTextEx: text, FontId, ParaId, CellId, ParaFID, Repaint.
        /// </summary>
        [DispId(157)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertLine([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);

        [DispId(158)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDeleteCells(int SelectType, int Repaint);

        [DispId(159)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerShrinkFontTable();

        [DispId(160)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPaperEx(int PaperSize, int PaperWidth, int PaperLength, int PaperOrient, int Repaint);

        [DispId(161)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDeleteBlock(int Repaint);

        /// <summary>
        /// LineText is a ref BSTR and LineFont a ref short, a single 16-bit value copied in and
        /// out. TerGetLineEx inserts a LineLead ref BSTR. TerGetLineU takes the text as a ref short
        /// instead of a string.
        /// </summary>
        [DispId(162)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetLine(int LineNo, [MarshalAs(UnmanagedType.BStr)] ref string LineText, ref short LineFont);

        /// <summary>
        /// LineFont is still passed by reference here, so the caller's short must be assigned and
        /// may be changed by the call.
        /// </summary>
        [DispId(163)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetLine(int LineNo, [MarshalAs(UnmanagedType.BStr)] string LineText, ref short LineFont);

        [DispId(164)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int TerGetTextSel(ref int BufSize);

        /// <summary>
        /// Takes a line and column and writes x and y through references. TerPixToTextPos mirrors
        /// it, taking x and y and writing LineNo and ColNo.
        /// </summary>
        [DispId(165)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerTextPosToPix(int RelativeTo, int LineNo, int Col, ref int x, ref int y);

        /// <summary>
        /// Takes a BSTR FileName, writes FileSize through its reference and returns an int tagged
        /// OLE_HANDLE; no managed wrapper tracks that handle.
        /// </summary>
        [DispId(166)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int TerFileToMem([MarshalAs(UnmanagedType.BStr)] string FileName, ref int FileSize);

        [DispId(167)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSelectPrint();

        [DispId(168)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosFrame(int FrameNo, int pos, int Repaint);

        [DispId(169)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosBodyText(int sect, int pos, int Repaint);

        [DispId(170)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPixToTextPos(int RelativeTo, int x, int y, ref int LineNo, ref int ColNo);

        [DispId(171)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetNextFontAux1Id(int Aux1Id);

        [DispId(172)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetFontAux1Id(int FontId);

        [DispId(173)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPflags(int pflags, int OnOff, int Repaint);

        /// <summary>
        /// TerSetStCharSet has the identical one-int signature.
        /// </summary>
        [DispId(174)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetCharSet(int NewCharSet);

        /// <summary>
        /// TerCommand2 adds a send argument after CmdId.
        /// </summary>
        [DispId(175)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCommand(int CmdId);

        /// <summary>
        /// LineNo and ColNo are passed by value here, so no position is reported back to the
        /// caller.
        /// </summary>
        [DispId(176)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertRtfFile([MarshalAs(UnmanagedType.BStr)] string FileName, int LineNo, int ColNo, int Repaint);

        [DispId(177)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerNormalizeBlock();

        /// <summary>
        /// CaseSensitive is an int, not a bool, so the marshaler passes the exact value given.
        /// </summary>
        [DispId(178)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetSearchString([MarshalAs(UnmanagedType.BStr)] string SearchFor, int CaseSensitive);

        [DispId(179)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosPage(int NewPage);

        /// <summary>
        /// TerGetPagePos and TerSetPagePos carry the same PageNo and PagePos pair, by reference and
        /// by value respectively.
        /// </summary>
        [DispId(180)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetPagePos(ref int PageNo, ref int PagePos);

        [DispId(181)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPagePos(int PageNo, int PagePos);

        [DispId(182)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetSectEx(int NumCols, int ColSpace, int StartPage, int FirstPageNo);

        /// <summary>
        /// Both strings are ref BSTRs the callee can replace. TerGetHypertext2 adds LineNo and
        /// ColNo in front of the same three parameters.
        /// </summary>
        [DispId(183)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetHypertextEx([MarshalAs(UnmanagedType.BStr)] ref string HyperText, [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);

        [DispId(184)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetPageOrientEx(int PageNo, ref int PageWidth, ref int PageHeight);

        [DispId(185)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerHtmlCellWidthFlag(int selection, int WidthFlag, int Repaint);

        [DispId(186)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetNewFrameDim(int x, int y, int width, int height, int PageTop);

        /// <summary>
        /// Gray RGB(128, 128, 128) as an OLE_COLOR is 0x00808080, which is 8421504.
        /// </summary>
        [DispId(187)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetBorderColor([ComAliasName("stdole.OLE_COLOR")] uint BorderColor);

        [DispId(188)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCellColor(int select, [ComAliasName("stdole.OLE_COLOR")] uint CellColor, int Repaint);

        [DispId(189)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertPictureFileXY([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int align, int insert, int x, int y);

        [DispId(190)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetBulletEx(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, int Repaint);

        /// <summary>
        /// IsType and ParamId go in by value, and five ints come back by reference.
        /// TerGetBulletInfo2 adds ListOr before flags, and TerGetBulletInfo3 appends a ref BSTR
        /// ListText.
        /// </summary>
        [DispId(191)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetBulletInfo(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int flags);

        /// <summary>
        /// TerCreateBulletId2 appends TextBef and a string parameter spelled TexAft.
        /// TerCreateBulletId3 spells it TextAft and appends flags.
        /// </summary>
        [DispId(192)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateBulletId(int IsBullet, int StartNbr, int level, int BltNbrType);

        [DispId(193)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetBulletId(int BltId, int ParaId);

        /// <summary>
        /// The path parameter is spelled FielName, and named-argument calls must use that spelling.
        /// </summary>
        [DispId(194)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPictureFromJpg([MarshalAs(UnmanagedType.BStr)] string FielName, int align, int insert);

        [DispId(195)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetWrapWidth(int WidthChars, int WidthTwips, int Repaint);

        [DispId(196)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerOverrideStyles(int TerStyles);

        [DispId(197)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertLineObject(int x1, int y1, int x2, int y2);

        [DispId(198)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateParaIdEx(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags, int BltId, [ComAliasName("stdole.OLE_COLOR")] uint BkColor);

        [DispId(199)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetParaBkColor(int ShowDialog, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int Repaint);

        [DispId(200)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerIgnoreCommand();

        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerFlushUndo();

        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetWinBorder(int border);

        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerLineSelected(int LineNo);

        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCellVertAlign(int select, int AlignType, int Repaint);

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSelectCol(int Repaint);

        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDeleteHypertext(int LineNo, int ColNo, int Repaint);

        /// <summary>
        /// All four widths come back by reference in left, right, top, bottom order.
        /// </summary>
        [DispId(207)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetCellBorderWidth(int CellId, ref int LeftWidth, ref int RightWidth, ref int TopWidth, ref int BotWidth);

        /// <summary>
        /// hNewAcc is an OLE_HANDLE carried as an int; this class keeps no copy of it.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetAccelHandle([ComAliasName("stdole.OLE_HANDLE")] int hNewAcc);

        [DispId(209)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetSectInfo(ref int NumCol, ref int ColSpace, ref int StartPage, ref int FirstPageNo);

        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetFlags2(int SetFlags, int FlagValues);

        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateParaFrameId(int x, int y, int width, int height);

        /// <summary>
        /// TagName and AuxText go in as BSTRs, and AuxInt and flags by value. TerGetTag returns the
        /// same four items by reference after LineNo and ColNo, and TerGetTagEx adds a TagType
        /// input.
        /// </summary>
        [DispId(212)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetTag(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] string TagName, [MarshalAs(UnmanagedType.BStr)] string AuxText, int AuxInt, int flags);

        /// <summary>
        /// TerPosTagEx adds a leading TagType.
        /// </summary>
        [DispId(213)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosTag(int TagId, [MarshalAs(UnmanagedType.BStr)] string TagName, int SearchScope, int Repaint);

        [DispId(214)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPrintEx(int dialog, int FirstPage, int LastPage);

        /// <summary>
        /// LineColor and FillColor return as OLE_COLOR uints. For a returned 0x00336699 the low
        /// byte 0x99 gives red 153, then green is 102 and blue 51.
        /// </summary>
        [DispId(215)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetDrawObjectInfo(int FrameId, ref int width, ref int height, ref int LineWidth, [ComAliasName("stdole.OLE_COLOR")] ref uint LineColor, [ComAliasName("stdole.OLE_COLOR")] ref uint FillColor, ref int flags);

        [DispId(216)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetDispPageNo(int PageNo);

        [DispId(217)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerIsPrinting();

        /// <summary>
        /// ProgName goes as a BSTR. TerInsertOleFile takes a BSTR FileName followed by embed,
        /// IsIcon, LineNo and ColNo.
        /// </summary>
        [DispId(218)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertOleObject([MarshalAs(UnmanagedType.BStr)] string ProgName);

        [DispId(219)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerAdjustHtmlTable();

        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerXlateControlId(int CtlId);

        /// <summary>
        /// Takes no argument. The result is an OLE_HANDLE-tagged int with no managed wrapper, so
        /// nothing in this class releases it.
        /// </summary>
        [DispId(221)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        public virtual extern int TerGetBufferDC();

        /// <summary>
        /// TerSetCaretPos takes a single int and returns bool, the mirror of this int-returning
        /// method.
        /// </summary>
        [DispId(222)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetCaretPos();

        [DispId(223)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetHypertext2(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] ref string HyperText, [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);

        [DispId(224)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerRowPositionEx(int JustFlag, int indent, int AllRows, int Repaint);

        /// <summary>
        /// Takes sect by value and returns six values by reference, in the same left, right, top,
        /// bottom, HeaderY, FooterY order that TerSetMarginEx takes them. The bottom one is named
        /// BotMargin here.
        /// </summary>
        [DispId(225)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetMarginEx(int sect, ref int LeftMarg, ref int RightMarg, ref int TopMarg, ref int BotMargin, ref int HeaderY, ref int FooterY);

        [DispId(226)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetTag(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] ref string TagName, [MarshalAs(UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);

        [DispId(227)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetObjectAttribEx(int ObjectId, int LineType, int LineThickness, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, int FillSolid, [ComAliasName("stdole.OLE_COLOR")] uint FillColor, int ZOrder);

        [DispId(228)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetSeqSect(int SectId);

        /// <summary>
        /// text goes in by value, while tail and lead are ref BSTRs the callee can replace.
        /// TerMakeMbcs reverses the roles: tail and lead go by value and text by reference, plus a
        /// count.
        /// </summary>
        [DispId(229)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSplitMbcs([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] ref string tail, [MarshalAs(UnmanagedType.BStr)] ref string lead);

        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerMakeMbcs([MarshalAs(UnmanagedType.BStr)] ref string text, [MarshalAs(UnmanagedType.BStr)] string tail, [MarshalAs(UnmanagedType.BStr)] string lead, int count);

        [DispId(231)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetLineEx(int LineNo, [MarshalAs(UnmanagedType.BStr)] ref string LineText, [MarshalAs(UnmanagedType.BStr)] ref string LineLead, ref short LineFont);

        /// <summary>
        /// LineLead is taken by value here, unlike the ref LineLead of TerGetLineEx, while LineFont
        /// stays a reference.
        /// </summary>
        [DispId(232)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetLineEx(int LineNo, [MarshalAs(UnmanagedType.BStr)] string LineText, [MarshalAs(UnmanagedType.BStr)] string LineLead, ref short LineFont);

        [DispId(233)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerMbcsLen([MarshalAs(UnmanagedType.BStr)] string text);

        [DispId(234)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern short TerMbcsChar([MarshalAs(UnmanagedType.BStr)] string text, int pos);

        /// <summary>
        /// name is the last argument here but the first in TerDeleteBookmark and TerPosBookmark.
        /// TerGetBookmark returns a name through a ref BSTR for an int BkmNo.
        /// </summary>
        [DispId(235)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertBookmark(int line, int Col, [MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(236)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDeleteBookmark([MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(237)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosBookmark([MarshalAs(UnmanagedType.BStr)] string name, int Repaint);

        [DispId(238)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetBookmark(int BkmNo, [MarshalAs(UnmanagedType.BStr)] ref string name);

        [DispId(239)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCreateFirstHdrFtr(int HdrFtr);

        /// <summary>
        /// TerDeleteHdrFtr has the identical HdrFtr, msg signature.
        /// </summary>
        [DispId(240)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDeleteFirstHdrFtr(int HdrFtr, int msg);

        [DispId(241)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosHdrFtrEx(int sect, int HdrFtr, int pos, int Repaint);

        /// <summary>
        /// InfoString is a ref BSTR here and a by-value BSTR in TerSetRtfDocInfo; both methods take
        /// an int InfoType first.
        /// </summary>
        [DispId(242)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetRtfDocInfo(int InfoType, [MarshalAs(UnmanagedType.BStr)] ref string InfoString);

        [DispId(243)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetRtfDocInfo(int InfoType, [MarshalAs(UnmanagedType.BStr)] string InfoString);

        [DispId(244)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPictureFromEmf([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);

        /// <summary>
        /// TerChangeField has the identical FldName, FldData, Repaint signature.
        /// </summary>
        [DispId(245)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int Repaint);

        /// <summary>
        /// FldText comes back through a ref BSTR; LineNo, ColNo and FldType are inputs.
        /// </summary>
        [DispId(246)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetField(int LineNo, int ColNo, int FldType, [MarshalAs(UnmanagedType.BStr)] ref string FldText);

        [DispId(247)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerLocateField(int loc, [MarshalAs(UnmanagedType.BStr)] string FldName, int exact, int Repaint);

        [DispId(248)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPrint2(int dialog, int FirstPage, int LastPage, int copies, int colate);

        [DispId(249)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerChangeField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int Repaint);

        [DispId(250)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDeleteField(int Repaint);

        [DispId(251)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetTextCase(int CaseType, int Repaint);

        [DispId(252)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetCharSpace(int dialog, int adjust, int Repaint);

        /// <summary>
        /// TerGetFontSpace takes the same FontId and returns an int.
        /// </summary>
        [DispId(253)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetFontSpace(int FontId, int adjust, int Repaint);

        [DispId(254)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetFontSpace(int FontId);

        /// <summary>
        /// ScrUnit goes in by value and TwipsUnit comes back by reference; TerScrToTwipsY has the
        /// same shape. The bool result is separate from the value written to TwipsUnit.
        /// </summary>
        [DispId(255)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerScrToTwipsX(int ScrUnit, ref int TwipsUnit);

        [DispId(256)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerScrToTwipsY(int ScrUnit, ref int TwipsUnit);

        [DispId(257)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerOverridePageSize(int PgWidth, int PgHeight);

        [DispId(258)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetWordCount(int flags);

        [DispId(259)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPageFromLine(int LineNo);

        [DispId(260)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetFontStyleId(int FontNo, int CharStyId, int ParaStyId);

        [DispId(261)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateFont2(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand);

        /// <summary>
        /// TerSetRowKeep has the identical CurCell, SetReset, Repaint signature.
        /// </summary>
        [DispId(262)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetHdrRow(int CurCell, int SetReset, int Repaint);

        /// <summary>
        /// DocName is a ref BSTR, so the variable passed must be assigned, may be null, and may be
        /// replaced by the call. GetSet is an int chosen by the caller.
        /// </summary>
        [DispId(263)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDocName(int GetSet, [MarshalAs(UnmanagedType.BStr)] ref string DocName);

        [DispId(264)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetRowKeep(int CurCell, int SetReset, int Repaint);

        [DispId(265)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetFontFieldId(int FontId);

        [DispId(266)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetSect2(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin);

        /// <summary>
        /// width and height come back by reference. TerGetDeviceRes also ends with a ForScreen int
        /// after its two references.
        /// </summary>
        [DispId(267)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetCharDim(int FontId, int CharVal, ref int width, ref int height, int ForScreen);

        [DispId(268)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetDeviceRes(ref int ResX, ref int ResY, int ForScreen);

        [DispId(269)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetTextAreaSize(int AreaWidth, int AreaHeight);

        [DispId(270)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool GetFontInfo2(int FontId, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int twipsize, ref int styles);

        [DispId(271)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetFlags3(int SetReset, int FlagValues);

        [DispId(272)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetTagEx(int LineNo, int ColNo, int TagType, [MarshalAs(UnmanagedType.BStr)] ref string TagName, [MarshalAs(UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);

        [DispId(273)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosTagEx(int TagType, int TagId, [MarshalAs(UnmanagedType.BStr)] string TagName, int SearchScope, int Repaint);

        /// <summary>
        /// TerGetTablePos2 adds a ParentCell input after the three references.
        /// </summary>
        [DispId(274)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetTablePos(ref int TableNo, ref int RowNo, ref int ColNo);

        /// <summary>
        /// Two ints in, one int out, with nothing computed on the managed side. TerOr has the same
        /// signature.
        /// </summary>
        [DispId(275)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerAnd(int val1, int val2);

        [DispId(276)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerOr(int val1, int val2);

        [DispId(277)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCommand2(int CmdId, int send);

        [DispId(278)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerIsModified();

        [DispId(279)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSpellCheck(int StopAfterFirst, int msg);

        [DispId(280)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetPageBorderDim(ref int width, ref int height);

        /// <summary>
        /// Ten arguments, three of them BSTRs: FldName, FldData and a typeface in the middle, plus
        /// an OLE_COLOR TextColor. TerSetTextFieldInfo and TerGetTextFieldInfo use the same
        /// typeface, TwipsSize and style trio.
        /// </summary>
        [DispId(281)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertTextInputField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int MaxLen, int ShowBorder, [MarshalAs(UnmanagedType.BStr)] string typeface, int TwipsSize, int style, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, int insert, int Repaint);

        [DispId(282)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertCheckBoxField([MarshalAs(UnmanagedType.BStr)] string FldName, int TwipsSize, int @checked, int insert, int Repaint);

        [DispId(283)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetParaInfo2(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor);

        /// <summary>
        /// Takes both an int StyleId and a BSTR StyleName. TerGetStyleId returns an int for a name.
        /// </summary>
        [DispId(284)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDeleteStyle(int StyleId, [MarshalAs(UnmanagedType.BStr)] string StyleName);

        [DispId(285)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetDefDir([MarshalAs(UnmanagedType.BStr)] string DefDir, int DefFileType);

        [DispId(286)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetCharLang(int LangId, int Repaint);

        [DispId(287)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetFontLang(int FontId);

        [DispId(288)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetDefLang(int LangId);

        [DispId(289)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetFocus();

        [DispId(290)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetStyleId([MarshalAs(UnmanagedType.BStr)] string StyleName);

        /// <summary>
        /// LineNo and ColNo are references whose values go in and come back after the call.
        /// </summary>
        [DispId(291)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerLocateFontId(int FontId, ref int LineNo, ref int ColNo);

        /// <summary>
        /// TextBef and TextAft are BSTRs placed between BltNbrType and Repaint. TerSetBullet3
        /// inserts flags before Repaint.
        /// </summary>
        [DispId(292)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetBullet2(int SetReset, int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int Repaint);

        [DispId(293)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateBulletId2(int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TexAft);

        [DispId(294)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerLocateInputField(int location, int Repaint);

        /// <summary>
        /// FldName comes back as a ref BSTR, with FldType and HasBorder as ref ints.
        /// TerSetInputFieldInfo takes FldName and HasBorder by value and has no FldType.
        /// </summary>
        [DispId(295)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetInputFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] ref string FldName, ref int FldType, ref int HasBorder);

        [DispId(296)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetCheckboxInfo(int ObjId, ref int @checked);

        /// <summary>
        /// Two ref BSTRs, TextData and typeface, sit among ref ints. TerSetTextFieldInfo takes the
        /// same six values by value in the same order.
        /// </summary>
        [DispId(297)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetTextFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] ref string TextData, ref int MaxChars, ref int BoxWidth, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int TwipsSize, ref int style);

        [DispId(298)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetCheckboxInfo(int ObjId, int @checked);

        [DispId(299)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetInputFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] string FldName, int HasBorder);

        [DispId(300)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetTextFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] string TextData, int MaxChars, int BoxWidth, [MarshalAs(UnmanagedType.BStr)] string typeface, int TwipsSize, int style);

        /// <summary>
        /// The four references must be assigned before the call and come back in begin-line,
        /// begin-column, end-line, end-column order.
        /// </summary>
        [DispId(301)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetSelection(ref int BegLine, ref int BegCol, ref int EndLine, ref int EndCol);

        /// <summary>
        /// DateFmt is passed as a BSTR without any managed parsing or validation.
        /// </summary>
        [DispId(302)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertDateTime([MarshalAs(UnmanagedType.BStr)] string DateFmt, int Repaint);

        [DispId(303)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertToc(int Repaint);

        /// <summary>
        /// StyleName and StyleType come back by reference for a StyleId; the int result is separate
        /// from both.
        /// </summary>
        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetStyleInfo(int StyleId, [MarshalAs(UnmanagedType.BStr)] ref string StyleName, ref int StyleType);

        [DispId(305)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSelectRow(int Repaint);

        [DispId(306)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertOleFile([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int IsIcon, int LineNo, int ColNo);

        [DispId(307)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetVisibleCol(int LineNo, int ColNo);

        [DispId(308)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetFlags4(int SetReset, int FlagValues);

        [DispId(309)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetPageOrient2(int PageNo, ref int PageWidth, ref int PageHeight, ref int HiddenX, ref int HiddenY);

        [DispId(310)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDeleteHdrFtr(int HdrFtr, int msg);

        [DispId(311)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetTableLevel(int LineNo);

        /// <summary>
        /// Nine references follow RowId; each is assigned before the call and copied back after it.
        /// </summary>
        [DispId(312)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetRowInfo(int RowId, ref int height, ref int MinHeight, ref int FixWidth, ref int PrevRow, ref int NextRow, ref int indent, ref int flags, ref int border, ref int CurWidth);

        [DispId(313)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetCaretPos(int CaretPos);

        [DispId(314)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerUpdateToolbar();

        [DispId(315)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosAfterTable(int OuterMost, int Repaint);

        [DispId(316)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetParaInfo3(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor);

        [DispId(317)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetParaSpacing2(int SpaceBefore, int SpaceAfter, int SpaceBetween, int LineSpacing, int Repaint);

        [DispId(318)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerQueryExit();

        [DispId(319)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertFootnote2([MarshalAs(UnmanagedType.BStr)] string FootnoteMarker, [MarshalAs(UnmanagedType.BStr)] string FootnoteText, int FootnoteStyle, int IsFootnote, int Repaint);

        /// <summary>
        /// ListName is the only BSTR. TerEditListOr has six ints and no string, and
        /// TerEditListLevel carries a ListText BSTR among its nine arguments.
        /// </summary>
        [DispId(320)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerEditList(int NewList, int ListId, int PropDialog, [MarshalAs(UnmanagedType.BStr)] string ListName, int nested, int flags);

        [DispId(321)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerEditListOr(int NewListOr, int ListOrId, int PropDialog, int ListId, int OverrideLevels, int flags);

        /// <summary>
        /// TerGetListLevelInfo returns StartAt through flags by reference, in the same order this
        /// method takes them.
        /// </summary>
        [DispId(322)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerEditListLevel(int IsList, int ListId, int level, int StartAt, int NumType, int CharAft, [MarshalAs(UnmanagedType.BStr)] string ListText, int FontId, int flags);

        [DispId(323)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetParaList(int dialog, int ParaId, int ListOr, int level, int Repaint);

        [DispId(324)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateListBulletId(int ListOr, int level);

        [DispId(325)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetStatusColor([ComAliasName("stdole.OLE_COLOR")] uint StatusColor, [ComAliasName("stdole.OLE_COLOR")] uint StatusBkColor);

        [DispId(326)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerMenuEnable2(int CommandId);

        [DispId(327)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerMenuSelect2(int CommandId);

        /// <summary>
        /// BackColor is an OLE_COLOR uint. TerGetCellInfo2 returns BackColor and margin by
        /// reference and has no ParentCell.
        /// </summary>
        [DispId(328)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetCellInfo2(int CellId, [ComAliasName("stdole.OLE_COLOR")] uint BackColor, int margin, int ParentCell);

        /// <summary>
        /// The string parameter is spelled Tootip, and named-argument calls must use that spelling.
        /// </summary>
        [DispId(329)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerEditTooltip(int TlbId, [MarshalAs(UnmanagedType.BStr)] string Tootip);

        [DispId(330)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetBulletInfo2(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags);

        [DispId(331)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetParaIndent(int IndentLeft, int IndentRight, int IndentFirst, int Repaint);

        /// <summary>
        /// TerGetListInfo2 appends RtfId and TmplId references after flags.
        /// </summary>
        [DispId(332)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetListInfo(int ListId, [MarshalAs(UnmanagedType.BStr)] ref string ListName, ref int LevelCount, ref int flags);

        [DispId(333)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetListOrInfo(int ListOrId, ref int ListId, ref int LevelCount, ref int flags);

        [DispId(334)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetListLevelInfo(int IsList, int ListId, int level, ref int StartAt, ref int NumType, ref int CharAft, [MarshalAs(UnmanagedType.BStr)] ref string ListText, ref int FontId, ref int flags);

        [DispId(335)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDeleteObject(int PictId);

        [DispId(336)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetListInfo2(int ListId, [MarshalAs(UnmanagedType.BStr)] ref string ListName, ref int LevelCount, ref int flags, ref int RtfId, ref int TmplId);

        [DispId(337)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSpellCheckerPopped();

        [DispId(338)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerEngageCaret(int AtCursorLoc);

        [DispId(339)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCellBorderColor(int select, [ComAliasName("stdole.OLE_COLOR")] uint TopColor, [ComAliasName("stdole.OLE_COLOR")] uint BotColor, [ComAliasName("stdole.OLE_COLOR")] uint LeftColor, [ComAliasName("stdole.OLE_COLOR")] uint RightColor, int Repaint);

        [DispId(340)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetCellBorderColor(int CellId, [ComAliasName("stdole.OLE_COLOR")] ref uint LeftColor, [ComAliasName("stdole.OLE_COLOR")] ref uint RightColor, [ComAliasName("stdole.OLE_COLOR")] ref uint TopColor, [ComAliasName("stdole.OLE_COLOR")] ref uint BotColor);

        [DispId(341)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetParaInfo4(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor, ref int LineSpacing);

        [DispId(342)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerRecreateToolbar(int show);

        [DispId(343)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerHideToolbarIcon(int id, int hide);

        /// <summary>
        /// TerGetPictOffset returns the int for the same PictId.
        /// </summary>
        [DispId(344)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPictOffset(int PictId, int Offset, int Repaint);

        [DispId(345)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetPictOffset(int PictId);

        /// <summary>
        /// TerUpdateHyperlinkCode takes a single BSTR and no Repaint argument.
        /// </summary>
        [DispId(346)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerUpdateHyperlinkText([MarshalAs(UnmanagedType.BStr)] string NewText, int Repaint);

        [DispId(347)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerUpdateHyperlinkCode([MarshalAs(UnmanagedType.BStr)] string NewCode);

        /// <summary>
        /// LinkText and LinkCode are BSTRs and PictId an int. TerApplyHyperlink takes only a code
        /// string and Repaint.
        /// </summary>
        [DispId(348)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerInsertHyperlink([MarshalAs(UnmanagedType.BStr)] string LinkText, [MarshalAs(UnmanagedType.BStr)] string LinkCode, int PictId, int Repaint);

        /// <summary>
        /// pLine and pCol are references carrying a position in and out, next to two BSTR code
        /// strings passed by value.
        /// </summary>
        [DispId(349)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerFindHlinkField([MarshalAs(UnmanagedType.BStr)] string CodeString1, [MarshalAs(UnmanagedType.BStr)] string CodeString2, ref int pLine, ref int pCol);

        /// <summary>
        /// Follows the layout of TerLocateStyleChar, with FieldId and a BSTR FieldCode in place of
        /// styles.
        /// </summary>
        [DispId(350)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerLocateFieldChar(int FieldId, [MarshalAs(UnmanagedType.BStr)] string FieldCode, int present, ref int StartLine, ref int StartCol, int forward);

        [DispId(351)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosTable2(int TableNo, int RowNo, int ColNo, int pos, int ParentCell, int Repaint);

        [DispId(352)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetTablePos2(ref int TableNo, ref int RowNo, ref int ColNo, int ParentCell);

        /// <summary>
        /// color is an OLE_COLOR uint between space and Repaint. Dark red RGB(128, 0, 0) is
        /// 0x00000080, which is 128.
        /// </summary>
        [DispId(353)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetSectBorder(int SectId, int BorderType, int width, int space, [ComAliasName("stdole.OLE_COLOR")] uint color, int Repaint);

        [DispId(354)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetSectPageSize(int SectId, int PageSize, int PageWidth, int PageHeight, int Repaint);

        [DispId(355)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCellWidth(int select, int width, int margin, int refresh);

        [DispId(356)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPosTable3(int TableId, int RowNo, int ColNo, int pos, int Repaint);

        /// <summary>
        /// TerSetTableId takes the same RowId with a TableId and returns bool.
        /// </summary>
        [DispId(357)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetTableId(int RowId);

        [DispId(358)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetTableId(int RowId, int TableId);

        /// <summary>
        /// ProgId is marshaled as LPStr, a null-terminated ANSI string in the system code page,
        /// unlike the BSTR strings used elsewhere here. Characters that code page cannot hold are
        /// best-fit mapped or replaced during conversion.
        /// </summary>
        [DispId(359)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateOcxObject2([MarshalAs(UnmanagedType.LPStr)] string ProgId, int width, int height);

        /// <summary>
        /// PropName is also LPStr; obj and PropValue are plain ints.
        /// </summary>
        [DispId(360)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetOcxIntProp(int obj, [MarshalAs(UnmanagedType.LPStr)] string PropName, int PropValue);

        /// <summary>
        /// Both PropName and PropText are converted to ANSI, so text outside the system code page
        /// does not survive the call unchanged.
        /// </summary>
        [DispId(361)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetOcxTextProp(int obj, [MarshalAs(UnmanagedType.LPStr)] string PropName, [MarshalAs(UnmanagedType.LPStr)] string PropText);

        /// <summary>
        /// The result is marshaled from an IDispatch pointer into a runtime callable wrapper, so it
        /// can be used late-bound through dynamic. Marshal.ReleaseComObject can release it early;
        /// otherwise the wrapper releases it when collected.
        /// </summary>
        [DispId(362)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object TerGetOcxObject(int ObjId);

        [DispId(363)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerRotateFrameText(int dialog, int LineNo, int direction, int refresh);

        /// <summary>
        /// pSearch and pReplace are ref shorts, each a single 16-bit value passed by reference. The
        /// result is an int, where TerSearchReplace returns bool.
        /// </summary>
        [DispId(364)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSearchReplaceU(ref short pSearch, ref short pReplace, int flags, int StartPos, ref int EndPos, ref int BufSize);

        [DispId(365)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetPictFrame2(int pict, int FrameType, int x, int y, int Repaint);

        [DispId(366)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetParam(int ParamType);

        /// <summary>
        /// Returns the int as received; nothing here wraps it as an interface or manages its
        /// lifetime.
        /// </summary>
        [DispId(367)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetOlePtr(int obj, int InfoType);

        [DispId(368)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetFrameMarginDist(int distance);

        [DispId(369)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetUndoRef(int UndoRef);

        /// <summary>
        /// text is a ref BSTR the callee can replace. TerString2Lparam takes text by value with the
        /// same int lParam.
        /// </summary>
        [DispId(370)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerLparam2String(int lParam, [MarshalAs(UnmanagedType.BStr)] ref string text);

        [DispId(371)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerString2Lparam([MarshalAs(UnmanagedType.BStr)] string text, int lParam);

        [DispId(372)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetTabStop2(int IdType, int line, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);

        [DispId(373)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSearchReplace2([MarshalAs(UnmanagedType.BStr)] string SearchText, [MarshalAs(UnmanagedType.BStr)] string ReplaceText, int flags, int StartPos, int EndPos);

        /// <summary>
        /// TerSetSectTextFlow, TerSetRowTextFlow and TerSetDocTextFlow share a TextFlow int before
        /// Repaint. Only the row variant adds AllRows, and the sect variant takes sect where the
        /// others take dialog.
        /// </summary>
        [DispId(374)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetParaTextFlow(int dialog, int TextFlow, int Repaint);

        [DispId(375)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetSectTextFlow(int sect, int TextFlow, int Repaint);

        [DispId(376)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetRowTextFlow(int dialog, int AllRows, int TextFlow, int Repaint);

        [DispId(377)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetDocTextFlow(int dialog, int TextFlow, int Repaint);

        [DispId(378)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetWaveUnderline(int LineNo, int StartCol, int EndCol, int SetReset, int Repaint);

        [DispId(379)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerApplyHyperlink([MarshalAs(UnmanagedType.BStr)] string LinkCode, int Repaint);

        [DispId(380)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetPreview(int NumPages, int ZoomPct, int ShowToolBar);

        [DispId(381)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetBullet3(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int flags, int Repaint);

        [DispId(382)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateBulletId3(int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int flags);

        /// <summary>
        /// AltInfo is a ref BSTR paired with an int GetInfo, the same layout as TerPictLinkName.
        /// </summary>
        [DispId(383)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPictAltInfo(int PictId, int GetInfo, [MarshalAs(UnmanagedType.BStr)] ref string AltInfo);

        /// <summary>
        /// Takes a CropType and returns one int. TerSetPictCropping takes four values at once, in
        /// CropLeft, CropTop, CropRight, CropBot order.
        /// </summary>
        [DispId(384)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetPictCropping(int PictId, int CropType);

        [DispId(385)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPictCropping(int PictId, int CropLeft, int CropTop, int CropRight, int CropBot, int Repaint);

        [DispId(386)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetMaxUndo(int MaxUndo);

        [DispId(387)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSelectCellText(int Repaint);

        /// <summary>
        /// Twelve arguments, ten of them BSTRs. PdfId is the only reference and is copied back; an
        /// int of the same name is an input of TerPdfPrintPage and TerPdfEnd. The license strings
        /// are only passed through, since this class has no fields to store them.
        /// </summary>
        [DispId(388)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPdfStart([MarshalAs(UnmanagedType.BStr)] string OutFile, ref int PdfId, [MarshalAs(UnmanagedType.BStr)] string LicName, [MarshalAs(UnmanagedType.BStr)] string LicKey, int LicNbr, [MarshalAs(UnmanagedType.BStr)] string author, [MarshalAs(UnmanagedType.BStr)] string producer, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string keywords, [MarshalAs(UnmanagedType.BStr)] string date, [MarshalAs(UnmanagedType.BStr)] string ModDate);

        [DispId(389)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPdfEnd(int hInstance, int PdfId);

        [DispId(390)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPdfPrintPage(int PdfId, int PageNo);

        [DispId(391)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPdfSetDllName([MarshalAs(UnmanagedType.BStr)] string DllName);

        /// <summary>
        /// The four edges go in left, right, top, bottom order, not the left, top, right, bottom
        /// order of TerSetPictCropping.
        /// </summary>
        [DispId(392)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetParamRect(int left, int right, int top, int bottom);

        [DispId(393)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetFlags5(int SetReset, int FlagValues);

        [DispId(394)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetCellInfo2(int CellId, [ComAliasName("stdole.OLE_COLOR")] ref uint BackColor, ref int margin);

        [DispId(395)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerIsTableSelected();

        [DispId(396)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerCreateFont3(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand, int CharSet);

        [DispId(397)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetCtlColor([ComAliasName("stdole.OLE_COLOR")] uint BkColor, int Repaint);

        /// <summary>
        /// UText is a ref short, one 16-bit value by reference, in the position where TerInsertText
        /// takes a BSTR.
        /// </summary>
        [DispId(398)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertTextU(ref short UText, int FontId, int ParaId, int Repaint);

        [DispId(399)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetFontParam(int FontId, int ParamType);

        [DispId(400)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetSect3(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin, int SectId);

        /// <summary>
        /// text is a ref BSTR the callee can replace, with length and hMem passed as plain ints.
        /// </summary>
        [DispId(401)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool HandleToStr([MarshalAs(UnmanagedType.BStr)] ref string text, int length, int hMem);

        /// <summary>
        /// TerSetOverrideBin takes the same StartCopy and bin by value, after a dialog int.
        /// </summary>
        [DispId(402)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetOverrideBin(ref int StartCopy, ref int bin);

        [DispId(403)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetOverrideBin(int dialog, int StartCopy, int bin);

        [DispId(404)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetRowCellCount(int GetRowCount);

        [DispId(405)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetTextSelU(ref int size);

        /// <summary>
        /// WordArray is a ref short, and BufLen and hMem are plain ints; the int result is returned
        /// as received.
        /// </summary>
        [DispId(406)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int HandleToIntArray(ref short WordArray, int BufLen, int hMem);

        /// <summary>
        /// The three ref BSTRs must each be assigned before the call and may be replaced by it.
        /// </summary>
        [DispId(407)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetPrinter([MarshalAs(UnmanagedType.BStr)] ref string PrtName, [MarshalAs(UnmanagedType.BStr)] ref string PrtDevice, [MarshalAs(UnmanagedType.BStr)] ref string PrtPort);

        [DispId(408)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetHdrFtrPos(int line);

        [DispId(409)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerHdrFtrExists(int SectId);

        [DispId(410)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerDeleteCellText(int select, int Repaint);

        /// <summary>
        /// TerGetPageNumFmt returns the int for the same SectId.
        /// </summary>
        [DispId(411)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPageNumFmt(int SectId, int fmt);

        [DispId(412)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetPageNumFmt(int SectId);

        [DispId(413)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetUlineColor(int dialog, [ComAliasName("stdole.OLE_COLOR")] uint UlineColor, int Repaint);

        /// <summary>
        /// BmpFile and balloon are the two BSTRs at the end. TerHideToolbarIcon and
        /// TerRecreateToolbar take only ints.
        /// </summary>
        [DispId(414)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerAddToolbarIcon(int LineNo, int TlbId, int CmdId, [MarshalAs(UnmanagedType.BStr)] string BmpFile, [MarshalAs(UnmanagedType.BStr)] string balloon);

        /// <summary>
        /// TerSetListBullet2 inserts a ListText BSTR after TextAft.
        /// </summary>
        [DispId(415)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetListBullet(int SetList, int NumType, int level, int start, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int Repaint);

        [DispId(416)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetListLevel(int level, int increment, int Repaint);

        [DispId(417)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetListBullet2(int SetList, int NumType, int level, int start, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, [MarshalAs(UnmanagedType.BStr)] string ListText, int Repaint);

        [DispId(418)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetBulletInfo3(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags, [MarshalAs(UnmanagedType.BStr)] ref string ListText);

        [DispId(419)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerMovePictFrame(int PictId, int FrameX, int FrameY);

        [DispId(420)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetTextHeight();

        /// <summary>
        /// FirstPageBin and NextPageBin come back by reference. TerSetSect2 and TerSetSect3 take
        /// FirstBin and NextBin by value.
        /// </summary>
        [DispId(421)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetSectBins(int sect, ref int FirstPageBin, ref int NextPageBin);

        [DispId(422)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetLineWidth(int LineNo);

        /// <summary>
        /// Takes the same LineNo and IsStyleItem pair as TerGetParaInfo3, plus an InfoType, and
        /// returns one int instead of filling references.
        /// </summary>
        [DispId(423)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetParaParam(int LineNo, int IsStyleItem, int InfoType);

        [DispId(424)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetLinkPictDir([MarshalAs(UnmanagedType.BStr)] string PictDir);

        [DispId(425)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetDefTabType(int DefTab);

        [DispId(426)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCellBorder2(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int outline, int Repaint);

        [DispId(427)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerSetFlags6(int SetReset, int FlagName);

        /// <summary>
        /// IntParam and TextParam are both passed on every call, as an int and a BSTR.
        /// TerGetStyleParam takes id and a ParamType and returns only an int.
        /// </summary>
        [DispId(428)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetStyleParam(int id, int InfoType, int IntParam, [MarshalAs(UnmanagedType.BStr)] string TextParam, int Repaint);

        [DispId(429)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCancelEditStyle();

        [DispId(430)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetObjectWrapStyle(int FrameId, int WrapStyle);

        [DispId(431)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetStyleParam(int id, int ParamType);

        [DispId(432)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetFrameParam(int id, int ParamType);

        [DispId(433)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetParaBorderColor([ComAliasName("stdole.OLE_COLOR")] uint BorderColor, int Repaint);

        [DispId(434)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetCustomMessage(int id, [MarshalAs(UnmanagedType.BStr)] string MessageText);

        [DispId(435)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetWatermarkPict(int PictId, int wash, int Repaint);

        [DispId(436)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerInsertPageRef([MarshalAs(UnmanagedType.BStr)] string bookmark, int IsHyperlink, int IsAlphabetic, int Repaint);

        [DispId(437)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerCellRotateText(int select, int direction, int Repaint);

        [DispId(438)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetLinkDblClick(int DblClick);

        /// <summary>
        /// ParamValue is the reference that carries the value back. ParamType comes before id here,
        /// the reverse of TerGetStyleParam and TerGetFrameParam.
        /// </summary>
        [DispId(439)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerGetCellParam(int ParamType, int id, ref int ParamValue);

        [DispId(440)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPdfGetId();

        /// <summary>
        /// Takes the same strings as TerPdfStart, in the same order, but without the ref PdfId, so
        /// eleven arguments. TerPdfGetId takes nothing and returns an int.
        /// </summary>
        [DispId(441)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPdfStartIE([MarshalAs(UnmanagedType.BStr)] string OutFile, [MarshalAs(UnmanagedType.BStr)] string LicName, [MarshalAs(UnmanagedType.BStr)] string LicKey, int LicNbr, [MarshalAs(UnmanagedType.BStr)] string author, [MarshalAs(UnmanagedType.BStr)] string producer, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string keywords, [MarshalAs(UnmanagedType.BStr)] string date, [MarshalAs(UnmanagedType.BStr)] string ModDate);

        [DispId(442)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetStCharSet(int NewCharSet);

        /// <summary>
        /// Both LineText and LineFont are ref shorts here, each a single 16-bit value. TerGetLine
        /// takes the text as a ref BSTR instead.
        /// </summary>
        [DispId(443)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerGetLineU(int LineNo, ref short LineText, ref short LineFont);

        /// <summary>
        /// All nine strings go by reference as BSTRs, so each variable must be assigned and may be
        /// replaced. TerPdcStart2 takes its strings by value and appends PermFlags, OwnerPassword
        /// and UserPassword after flags.
        /// </summary>
        [DispId(444)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPdcStart([MarshalAs(UnmanagedType.BStr)] ref string LicKey, [MarshalAs(UnmanagedType.BStr)] ref string OutFile, [MarshalAs(UnmanagedType.BStr)] ref string author, [MarshalAs(UnmanagedType.BStr)] ref string producer, [MarshalAs(UnmanagedType.BStr)] ref string title, [MarshalAs(UnmanagedType.BStr)] ref string subject, [MarshalAs(UnmanagedType.BStr)] ref string keywords, [MarshalAs(UnmanagedType.BStr)] ref string CreationDate, [MarshalAs(UnmanagedType.BStr)] ref string ModDate, int flags);

        /// <summary>
        /// TerPdcPrintPage takes the same int PdfId together with a PageNo.
        /// </summary>
        [DispId(445)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPdcEnd(int PdfId);

        [DispId(446)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerPdcPrintPage(int PdfId, int PageNo);

        [DispId(447)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetPageBkColor([ComAliasName("stdole.OLE_COLOR")] uint PageBkColor);

        /// <summary>
        /// LicKey is passed as a BSTR and is not retained by this class.
        /// </summary>
        [DispId(448)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetLicenseKey([MarshalAs(UnmanagedType.BStr)] string LicKey);

        /// <summary>
        /// OwnerPassword and UserPassword travel as ordinary BSTRs, allocated by the marshaler for
        /// the call and freed after it, like the other strings.
        /// </summary>
        [DispId(449)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerPdcStart2([MarshalAs(UnmanagedType.BStr)] string LicKey, [MarshalAs(UnmanagedType.BStr)] string OutFile, [MarshalAs(UnmanagedType.BStr)] string author, [MarshalAs(UnmanagedType.BStr)] string producer, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string keywords, [MarshalAs(UnmanagedType.BStr)] string CreDate, [MarshalAs(UnmanagedType.BStr)] string ModDate, int flags, int PermFlags, [MarshalAs(UnmanagedType.BStr)] string OwnerPassword, [MarshalAs(UnmanagedType.BStr)] string UserPassword);

        [DispId(450)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetFrameTextDist(int ParaFID, int dist);

        [DispId(451)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerSetSectLineNbr(int sect, int SetReset, int Repaint);

        [DispId(452)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerAddAutoCompWord([MarshalAs(UnmanagedType.BStr)] string ACWord, [MarshalAs(UnmanagedType.BStr)] string ACPhrase);

        /// <summary>
        /// UserName is the only BSTR. InsColor and DelColor are declared int, not OLE_COLOR uint,
        /// so a value with the 0x80 high byte, such as 0x80000005, arrives as the negative int
        /// -2147483643.
        /// </summary>
        [DispId(453)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerEnableTracking(int EnableTracking, [MarshalAs(UnmanagedType.BStr)] string UserName, int UseDefaultClrStyle, int InsStyle, int InsColor, int DelStyle, int DelColor);

        [DispId(454)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool TerFindNextChange(int next, int Repaint);

        [DispId(455)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern int TerAcceptChanges(int all, int DisplayMsg, int Repaint);

        /// <summary>
        /// -552 is the standard OLE automation DISPID_ABOUTBOX value. Containers that look up an
        /// about box by that identifier reach this member even though it sits apart from the 32 to
        /// 455 range; it takes nothing and returns nothing.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern void AboutBox();

        #endregion
    }
}
