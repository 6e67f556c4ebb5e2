/*
 * Declares a dispatch-only COM interface for calling an object whose members take line, column,
 * font, paragraph, table, page and picture arguments. InterfaceType((short)2) is
 * ComInterfaceType.InterfaceIsIDispatch, so each call goes through IDispatch::Invoke and is
 * matched by its DispId, not by its position or name. TypeLibType 0x1010 combines FDispatchable
 * (0x1000) and FHidden (0x10), and the Guid is the interface ID the runtime asks the object for
 * when it is cast to this type. Arguments cross as VARIANTs: most strings as BSTRs, a few as ANSI
 * LPStr, integers as 4- or 2-byte values, OLE_COLOR values as uint, and ref parameters as
 * by-reference slots copied back when the call returns. Many methods form families in which a
 * later DispId takes the earlier parameters and adds more at the end.
 */
namespace Interop.TOC
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("C954BDCC-1A84-4F92-96E8-594BFA3E99A8"), InterfaceType((short) 2), TypeLibType((short) 0x1010)]
    public partial interface _DToc
    {
        /// <summary>
        /// All eight arguments go in by value as 32-bit integers, in the order written, because
        /// dispatch arguments are positional. The bool result comes from a VARIANT_BOOL, where 0
        /// maps to false and any other value to true. The refresh flag is an int, not a bool, so a
        /// C# bool must be turned into an integer before it is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        bool TerSetMarginEx(int sect, int left, int right, int top, int bottom, int HeaderY, int FooterY, int refresh);
        /// <summary>
        /// Both counts come back through by-reference slots. C# requires the variables to be
        /// assigned before the call, for example int total = 0, cur = 0. After Invoke returns, the
        /// runtime copies each slot back, so a slot the callee never writes keeps the value the
        /// caller put in.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        bool TerGetPageCount(ref int pTotalPages, ref int pCurPage);
        /// <summary>
        /// The typeface is a ref string marshaled as a BSTR. The caller's string goes in, and
        /// whatever BSTR the callee leaves in the slot becomes a new managed string in the same
        /// variable. Size and style come back the same way through ref ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        bool GetFontInfo(int FontId, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int pPointSize, ref int style);
        /// <summary>
        /// The text is passed by value as a BSTR, so nothing the callee does to it reaches the
        /// caller. A null C# string arrives as a null BSTR, not as an empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x23)]
        bool InsertTerText([MarshalAs(UnmanagedType.BStr)] string text, int refresh);
        /// <summary>
        /// This takes the same text as InsertTerText plus FontId and ParaId as plain ints.
        /// TerCreateFont and TerCreateParaId return ints of the same type. The runtime does not
        /// check that an id is valid; any int is sent unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        bool TerInsertText([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int refresh);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        int GetTerBuffer(ref int BufSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        bool SetTerBuffer(int hData, int BufSize, [MarshalAs(UnmanagedType.BStr)] string WinTitle, int release);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x27)]
        bool InsertRtfBuf([MarshalAs(UnmanagedType.BStr)] string pBuf, int StringLen, int LineNo, int ColNo, int refresh);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        bool SetTerFont([MarshalAs(UnmanagedType.BStr)] string typeface, int refresh);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        bool SetTerDefaultFont([MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        bool SetTerPointSize(int PointSize, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        bool SetTerCharStyle(int CharStyles, int OnOff, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        bool SetTerColor([ComAliasName("stdole.OLE_COLOR")] uint TextColor, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        bool SetTerBkColor([ComAliasName("stdole.OLE_COLOR")] uint TextBkColor, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        bool SelectTerText(int BegLine, int BegCol, int EndLine, int EndCol, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2f)]
        bool TerSetDefTextColor([ComAliasName("stdole.OLE_COLOR")] uint ForeColor, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        int TerPastePicture(int PictFormat, [ComAliasName("stdole.OLE_HANDLE")] int hData, int ParaFID, int align, int insert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        int SetTerCursorPos(int LineNo, int ColNo, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(50)]
        bool GetTerCursorPos(ref int LineNo, ref int ColNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x33)]
        bool SetTerParaFmt(int ParaStyle, int OnOff, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x34)]
        bool ParaIndentTwips(int DeltaLeft, int DeltaRight, int DeltaFirst, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        bool ParaLeftIndent(int IndentFlag, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        bool ParaRightIndent(int IndentFlag, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x37)]
        bool ParaNormal(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        bool DeselectTerText(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x39)]
        bool SetTab(int TabType, int TabPos, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3a)]
        bool ClearTab(int TabPos, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        bool ClearAllTabs(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        bool TerAppendText([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        int TerCreateFont(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3e)]
        int TerCreateParaId(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        int TerDataVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        bool TerMergeFields([MarshalAs(UnmanagedType.BStr)] string FieldNames, [MarshalAs(UnmanagedType.BStr)] string FieldData, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        bool TerPageBreak(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        bool TerPrint(int dialog);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x43)]
        bool TerPrintPreviewMode(int ShowToolBar);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x44)]
        bool TerSetPrintPreview(int PreviewBegins);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x45)]
        bool TerColBreak(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        bool TerEnableRefresh(int EnableRefresh);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x47)]
        bool TerLocateStyle(int styles, ref int StartLine, ref int StartCol, ref int StringLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x48)]
        bool TerLocateStyleChar(int styles, int present, ref int StartLine, ref int StartCol, int forward);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x49)]
        bool TerPosHdrFtr(int sect, int header, int pos, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4a)]
        bool TerPosTable(int TableNo, int RowNo, int ColNo, int pos, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4b)]
        bool TerSectBreak(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4c)]
        bool TerSetModify(int modify);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4d)]
        bool TerSetOutputFormat(int OutputFormat);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4e)]
        bool TerSetParaShading(int shading, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4f)]
        int TerSetDefTabWidth(int NewWidth, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(80)]
        bool TerSetParaSpacing(int SpaceBefore, int SpaceAfter, int SpaceBetween, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x51)]
        bool TerSetFontId(int FontId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x52)]
        bool SaveTerFile([MarshalAs(UnmanagedType.BStr)] string OutFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x53)]
        bool ReadTerFile([MarshalAs(UnmanagedType.BStr)] string InFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x54)]
        bool TerGetTextColor(int FontId, [ComAliasName("stdole.OLE_COLOR")] ref uint TextColor, [ComAliasName("stdole.OLE_COLOR")] ref uint TextBkColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x55)]
        short TerMenuEnable(int CommandId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x56)]
        short TerMenuSelect(int CommandId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x57)]
        int TerRowColToAbs(int LineNo, int ColNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58)]
        bool TerAbsToRowCol(int AbsPos, ref int LineNo, ref int ColNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x59)]
        bool TerPrintPreview([ComAliasName("stdole.OLE_HANDLE")] int hPreviewDC, [MarshalAs(UnmanagedType.IUnknown)] object PreviewRect, int PageNo, int scale);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5a)]
        bool TerSetMargin(int LeftMarg, int RightMarg, int TopMarg, int BotMarg, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5b)]
        bool TerSetReadOnly(int ReadOnly);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5c)]
        bool TerEnableSpeedKey(int CommandId, int EnableFlag);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5d)]
        bool TerRewrap();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5e)]
        int TerScrLineHeight(int LineNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5f)]
        bool TerSearchReplace([MarshalAs(UnmanagedType.BStr)] string SearchText, [MarshalAs(UnmanagedType.BStr)] string ReplaceText, int flags, int StartPos, ref int EndPos, ref int BufSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x60)]
        bool TerSetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName, [MarshalAs(UnmanagedType.BStr)] string DriverName, [MarshalAs(UnmanagedType.BStr)] string PortName, [ComAliasName("stdole.OLE_HANDLE")] int hGlobal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x61)]
        bool TerSetPaper(int PaperSize, int PaperOrient, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x62)]
        bool TerInsertObjectId(int PictId, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x63)]
        bool TerGetHypertext([MarshalAs(UnmanagedType.BStr)] string HyperText, [MarshalAs(UnmanagedType.BStr)] string HyperCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(100)]
        bool TerCreateTable(int TableRows, int TableCols, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x65)]
        int TerInsertControl([MarshalAs(UnmanagedType.BStr)] string CtlClass, int CtlStyles, int width, int height, int align, int CtlId, int insert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x66)]
        int TerInsertFootnote([MarshalAs(UnmanagedType.BStr)] string FootnoteMarker, [MarshalAs(UnmanagedType.BStr)] string FoonoteText, int FootnoteStyle, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x67)]
        int TerPictureFromFile([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x68)]
        int TerPictureFromWmf([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x69)]
        int TerInsertDrawObject(int ObjType, int x, int y, int width, int height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6a)]
        int TerInsertParaFrame(int x, int y, int width, int height, int boxed);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6b)]
        bool TerMoveParaFrame(int ParaFID, int x, int y, int width, int height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
        bool TerGetPictInfo(int pict, ref int style, [MarshalAs(UnmanagedType.IUnknown)] object rect, ref int align, ref int AuxId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6d)]
        bool TerSetPictInfo(int pict, int style, int align, int AuxId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(110)]
        bool TerSetPictSize(int pict, int width, int height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6f)]
        bool TerSetSect(int NumCols, int ColSpace, int StartPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x70)]
        bool TerRepaint(int ClearBackground);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x71)]
        int TerGetCurFont(int LineNo, int ColNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x72)]
        int TerGetEffectiveFont();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x73)]
        bool TerSetBullet(int SetBullet, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x74)]
        int TerEditStyle(int StartStyle, [MarshalAs(UnmanagedType.BStr)] string StyleName, int NewStyle, int StyleType, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x75)]
        bool TerSelectCharStyle(int StyleId, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x76)]
        bool TerSelectParaStyle(int StyleId, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x77)]
        int TerGetFontStyleId(int FontId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(120)]
        int TerSetZoom(int ZoomPercent);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x79)]
        int TerGetPageFirstLine(int PageNum);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7a)]
        int TerSetTab(int TabType, int TabPos, int TabLeader, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7b)]
        int TerGetPageSect(int PageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7c)]
        bool TerSetSectOrient(int PageOrient, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7d)]
        int TerGetPageOrient(int PageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7e)]
        int TerRowPosition(int JustFlag, int AllRows, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x7f)]
        int TerRowHeight(int MinHeight, int AllRows, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x80)]
        bool TerSetFrameYBase(int FrameId, int FrameBase);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x81)]
        bool TerSetObjectAttrib(int ObjectId, int LineType, int LineThickness, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, int FillSolid, [ComAliasName("stdole.OLE_COLOR")] uint FillColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(130)]
        bool TerSetBkPictId(int PictId, int PictFlag, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x83)]
        int TerInsertPictureFile([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int align, int insert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x84)]
        bool TerSetTableColWidth(int ColWidth, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x85)]
        bool TerInsertTableCol(int InsertColumn, int AllRows, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x86)]
        bool TerInsertTableRow(int InsertRow, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x87)]
        bool TerCellBorder(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x88)]
        bool TerCellShading(int select, int ShadingPercent, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x89)]
        bool TerPosLineAtTop(int LineNo, int WinTop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8a)]
        int TerSetFlags(int SetReset, int FlagValues);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8b)]
        bool TerGetFrameSize(int FrameId, ref int x, ref int y, ref int width, ref int height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(140)]
        int TerGetTabStop(int LineNo, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8d)]
        bool TerAppendTextEx([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8e)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerGetRtfSel(ref int BufSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x8f)]
        bool TerGetParaInfo(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x90)]
        bool TerGetLineInfo(int LineNo, ref int ParaId, ref int CellId, ref int ParaFID, ref int LineX, ref int LineY, ref int LineHeight, ref int lflags, ref int InfoFlags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x91)]
        int TerGetLastMessage([MarshalAs(UnmanagedType.BStr)] ref string TerMessage, [MarshalAs(UnmanagedType.BStr)] ref string DebugMsg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x92)]
        bool TerResetLastMessage();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x93)]
        bool TerPictLinkName(int PictId, int GetName, [MarshalAs(UnmanagedType.BStr)] ref string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x94)]
        bool TerGetCellInfo(int CellId, ref int TableRow, ref int PrevCell, ref int NextCell, ref int CellWidth, ref int CcellBorder, ref int CellShading, ref int RowSpan, ref int ColSpan, ref int CellFlags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x95)]
        int TerGetControlId(int PictId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(150)]
        bool TerRepaginate(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x97)]
        bool TerGetReadOnly();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x98)]
        bool TerSetParaAuxId(int FirstLine, int LastLine, int AuxId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x99)]
        bool TerSavePict(int PictId, [MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9a)]
        bool TerSetParaId(int FirstLine, int LastLine, int ParaId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9b)]
        int TerCreateCellId(int NewRow, int PrevCell, int RowAlign, int RowPos, int RowMinHeight, int CellWidth, int shading, int LeftWidth, int RightWidth, int TopWidth, int BotWidth, int RowSpan, int ColSpan, int CellFlags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9c)]
        bool TerSetCharAuxId(int AuxId, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9d)]
        bool TerInsertLine([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9e)]
        bool TerDeleteCells(int SelectType, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x9f)]
        bool TerShrinkFontTable();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(160)]
        bool TerSetPaperEx(int PaperSize, int PaperWidth, int PaperLength, int PaperOrient, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa1)]
        bool TerDeleteBlock(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa2)]
        int TerGetLine(int LineNo, [MarshalAs(UnmanagedType.BStr)] ref string LineText, ref short LineFont);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa3)]
        bool TerSetLine(int LineNo, [MarshalAs(UnmanagedType.BStr)] string LineText, ref short LineFont);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa4)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerGetTextSel(ref int BufSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa5)]
        bool TerTextPosToPix(int RelativeTo, int LineNo, int Col, ref int x, ref int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa6)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerFileToMem([MarshalAs(UnmanagedType.BStr)] string FileName, ref int FileSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa7)]
        bool TerSelectPrint();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa8)]
        bool TerPosFrame(int FrameNo, int pos, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xa9)]
        bool TerPosBodyText(int sect, int pos, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(170)]
        bool TerPixToTextPos(int RelativeTo, int x, int y, ref int LineNo, ref int ColNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xab)]
        bool TerSetNextFontAux1Id(int Aux1Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xac)]
        int TerGetFontAux1Id(int FontId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xad)]
        bool TerSetPflags(int pflags, int OnOff, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xae)]
        bool TerSetCharSet(int NewCharSet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xaf)]
        bool TerCommand(int CmdId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb0)]
        bool TerInsertRtfFile([MarshalAs(UnmanagedType.BStr)] string FileName, int LineNo, int ColNo, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb1)]
        bool TerNormalizeBlock();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb2)]
        bool TerSetSearchString([MarshalAs(UnmanagedType.BStr)] string SearchFor, int CaseSensitive);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb3)]
        bool TerPosPage(int NewPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(180)]
        bool TerGetPagePos(ref int PageNo, ref int PagePos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb5)]
        bool TerSetPagePos(int PageNo, int PagePos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb6)]
        bool TerSetSectEx(int NumCols, int ColSpace, int StartPage, int FirstPageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb7)]
        bool TerGetHypertextEx([MarshalAs(UnmanagedType.BStr)] ref string HyperText, [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb8)]
        int TerGetPageOrientEx(int PageNo, ref int PageWidth, ref int PageHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xb9)]
        bool TerHtmlCellWidthFlag(int selection, int WidthFlag, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xba)]
        bool TerSetNewFrameDim(int x, int y, int width, int height, int PageTop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbb)]
        bool TerSetBorderColor([ComAliasName("stdole.OLE_COLOR")] uint BorderColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbc)]
        bool TerCellColor(int select, [ComAliasName("stdole.OLE_COLOR")] uint CellColor, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbd)]
        int TerInsertPictureFileXY([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int align, int insert, int x, int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(190)]
        int TerSetBulletEx(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xbf)]
        int TerGetBulletInfo(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc0)]
        int TerCreateBulletId(int IsBullet, int StartNbr, int level, int BltNbrType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc1)]
        int TerSetBulletId(int BltId, int ParaId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc2)]
        int TerPictureFromJpg([MarshalAs(UnmanagedType.BStr)] string FielName, int align, int insert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc3)]
        bool TerSetWrapWidth(int WidthChars, int WidthTwips, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc4)]
        int TerOverrideStyles(int TerStyles);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc5)]
        int TerInsertLineObject(int x1, int y1, int x2, int y2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc6)]
        int TerCreateParaIdEx(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags, int BltId, [ComAliasName("stdole.OLE_COLOR")] uint BkColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc7)]
        bool TerSetParaBkColor(int ShowDialog, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(200)]
        bool TerIgnoreCommand();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xc9)]
        bool TerFlushUndo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xca)]
        bool TerSetWinBorder(int border);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcb)]
        bool TerLineSelected(int LineNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcc)]
        bool TerCellVertAlign(int select, int AlignType, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcd)]
        bool TerSelectCol(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xce)]
        bool TerDeleteHypertext(int LineNo, int ColNo, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xcf)]
        bool TerGetCellBorderWidth(int CellId, ref int LeftWidth, ref int RightWidth, ref int TopWidth, ref int BotWidth);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd0)]
        bool TerSetAccelHandle([ComAliasName("stdole.OLE_HANDLE")] int hNewAcc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd1)]
        bool TerGetSectInfo(ref int NumCol, ref int ColSpace, ref int StartPage, ref int FirstPageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(210)]
        int TerSetFlags2(int SetFlags, int FlagValues);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd3)]
        int TerCreateParaFrameId(int x, int y, int width, int height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd4)]
        int TerSetTag(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] string TagName, [MarshalAs(UnmanagedType.BStr)] string AuxText, int AuxInt, int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd5)]
        bool TerPosTag(int TagId, [MarshalAs(UnmanagedType.BStr)] string TagName, int SearchScope, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd6)]
        bool TerPrintEx(int dialog, int FirstPage, int LastPage);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd7)]
        bool TerGetDrawObjectInfo(int FrameId, ref int width, ref int height, ref int LineWidth, [ComAliasName("stdole.OLE_COLOR")] ref uint LineColor, [ComAliasName("stdole.OLE_COLOR")] ref uint FillColor, ref int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd8)]
        int TerGetDispPageNo(int PageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xd9)]
        bool TerIsPrinting();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xda)]
        int TerInsertOleObject([MarshalAs(UnmanagedType.BStr)] string ProgName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdb)]
        bool TerAdjustHtmlTable();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(220)]
        int TerXlateControlId(int CtlId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdd)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerGetBufferDC();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xde)]
        int TerGetCaretPos();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xdf)]
        bool TerGetHypertext2(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] ref string HyperText, [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe0)]
        int TerRowPositionEx(int JustFlag, int indent, int AllRows, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe1)]
        int TerGetMarginEx(int sect, ref int LeftMarg, ref int RightMarg, ref int TopMarg, ref int BotMargin, ref int HeaderY, ref int FooterY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe2)]
        int TerGetTag(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] ref string TagName, [MarshalAs(UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe3)]
        bool TerSetObjectAttribEx(int ObjectId, int LineType, int LineThickness, [ComAliasName("stdole.OLE_COLOR")] uint LineColor, int FillSolid, [ComAliasName("stdole.OLE_COLOR")] uint FillColor, int ZOrder);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe4)]
        int TerGetSeqSect(int SectId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe5)]
        int TerSplitMbcs([MarshalAs(UnmanagedType.BStr)] string text, [MarshalAs(UnmanagedType.BStr)] ref string tail, [MarshalAs(UnmanagedType.BStr)] ref string lead);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(230)]
        int TerMakeMbcs([MarshalAs(UnmanagedType.BStr)] ref string text, [MarshalAs(UnmanagedType.BStr)] string tail, [MarshalAs(UnmanagedType.BStr)] string lead, int count);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe7)]
        int TerGetLineEx(int LineNo, [MarshalAs(UnmanagedType.BStr)] ref string LineText, [MarshalAs(UnmanagedType.BStr)] ref string LineLead, ref short LineFont);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe8)]
        bool TerSetLineEx(int LineNo, [MarshalAs(UnmanagedType.BStr)] string LineText, [MarshalAs(UnmanagedType.BStr)] string LineLead, ref short LineFont);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xe9)]
        int TerMbcsLen([MarshalAs(UnmanagedType.BStr)] string text);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xea)]
        short TerMbcsChar([MarshalAs(UnmanagedType.BStr)] string text, int pos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xeb)]
        int TerInsertBookmark(int line, int Col, [MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xec)]
        bool TerDeleteBookmark([MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xed)]
        bool TerPosBookmark([MarshalAs(UnmanagedType.BStr)] string name, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xee)]
        int TerGetBookmark(int BkmNo, [MarshalAs(UnmanagedType.BStr)] ref string name);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xef)]
        bool TerCreateFirstHdrFtr(int HdrFtr);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(240)]
        bool TerDeleteFirstHdrFtr(int HdrFtr, int msg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf1)]
        bool TerPosHdrFtrEx(int sect, int HdrFtr, int pos, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf2)]
        int TerGetRtfDocInfo(int InfoType, [MarshalAs(UnmanagedType.BStr)] ref string InfoString);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf3)]
        bool TerSetRtfDocInfo(int InfoType, [MarshalAs(UnmanagedType.BStr)] string InfoString);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf4)]
        int TerPictureFromEmf([MarshalAs(UnmanagedType.BStr)] string FileName, int align, int insert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf5)]
        bool TerInsertField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf6)]
        int TerGetField(int LineNo, int ColNo, int FldType, [MarshalAs(UnmanagedType.BStr)] ref string FldText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf7)]
        bool TerLocateField(int loc, [MarshalAs(UnmanagedType.BStr)] string FldName, int exact, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf8)]
        bool TerPrint2(int dialog, int FirstPage, int LastPage, int copies, int colate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xf9)]
        bool TerChangeField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(250)]
        bool TerDeleteField(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xfb)]
        bool TerSetTextCase(int CaseType, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xfc)]
        bool TerSetCharSpace(int dialog, int adjust, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xfd)]
        bool TerSetFontSpace(int FontId, int adjust, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xfe)]
        int TerGetFontSpace(int FontId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0xff)]
        bool TerScrToTwipsX(int ScrUnit, ref int TwipsUnit);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x100)]
        bool TerScrToTwipsY(int ScrUnit, ref int TwipsUnit);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x101)]
        bool TerOverridePageSize(int PgWidth, int PgHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x102)]
        int TerGetWordCount(int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x103)]
        int TerPageFromLine(int LineNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(260)]
        bool TerSetFontStyleId(int FontNo, int CharStyId, int ParaStyId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x105)]
        int TerCreateFont2(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x106)]
        bool TerSetHdrRow(int CurCell, int SetReset, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x107)]
        bool TerDocName(int GetSet, [MarshalAs(UnmanagedType.BStr)] ref string DocName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x108)]
        bool TerSetRowKeep(int CurCell, int SetReset, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x109)]
        int TerGetFontFieldId(int FontId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10a)]
        bool TerSetSect2(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10b)]
        bool TerGetCharDim(int FontId, int CharVal, ref int width, ref int height, int ForScreen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10c)]
        bool TerGetDeviceRes(ref int ResX, ref int ResY, int ForScreen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10d)]
        bool TerSetTextAreaSize(int AreaWidth, int AreaHeight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(270)]
        bool GetFontInfo2(int FontId, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int twipsize, ref int styles);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10f)]
        int TerSetFlags3(int SetReset, int FlagValues);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x110)]
        int TerGetTagEx(int LineNo, int ColNo, int TagType, [MarshalAs(UnmanagedType.BStr)] ref string TagName, [MarshalAs(UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x111)]
        bool TerPosTagEx(int TagType, int TagId, [MarshalAs(UnmanagedType.BStr)] string TagName, int SearchScope, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x112)]
        bool TerGetTablePos(ref int TableNo, ref int RowNo, ref int ColNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x113)]
        int TerAnd(int val1, int val2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x114)]
        int TerOr(int val1, int val2);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x115)]
        bool TerCommand2(int CmdId, int send);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x116)]
        bool TerIsModified();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x117)]
        int TerSpellCheck(int StopAfterFirst, int msg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(280)]
        bool TerGetPageBorderDim(ref int width, ref int height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x119)]
        int TerInsertTextInputField([MarshalAs(UnmanagedType.BStr)] string FldName, [MarshalAs(UnmanagedType.BStr)] string FldData, int MaxLen, int ShowBorder, [MarshalAs(UnmanagedType.BStr)] string typeface, int TwipsSize, int style, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, int insert, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11a)]
        int TerInsertCheckBoxField([MarshalAs(UnmanagedType.BStr)] string FldName, int TwipsSize, int @checked, int insert, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11b)]
        bool TerGetParaInfo2(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11c)]
        bool TerDeleteStyle(int StyleId, [MarshalAs(UnmanagedType.BStr)] string StyleName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11d)]
        bool TerSetDefDir([MarshalAs(UnmanagedType.BStr)] string DefDir, int DefFileType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11e)]
        bool TerSetCharLang(int LangId, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11f)]
        int TerGetFontLang(int FontId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x120)]
        bool TerSetDefLang(int LangId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x121)]
        bool TerSetFocus();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(290)]
        int TerGetStyleId([MarshalAs(UnmanagedType.BStr)] string StyleName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x123)]
        bool TerLocateFontId(int FontId, ref int LineNo, ref int ColNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x124)]
        int TerSetBullet2(int SetReset, int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x125)]
        int TerCreateBulletId2(int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TexAft);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x126)]
        int TerLocateInputField(int location, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x127)]
        bool TerGetInputFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] ref string FldName, ref int FldType, ref int HasBorder);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x128)]
        bool TerGetCheckboxInfo(int ObjId, ref int @checked);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x129)]
        bool TerGetTextFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] ref string TextData, ref int MaxChars, ref int BoxWidth, [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int TwipsSize, ref int style);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12a)]
        bool TerSetCheckboxInfo(int ObjId, int @checked);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12b)]
        bool TerSetInputFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] string FldName, int HasBorder);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(300)]
        bool TerSetTextFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] string TextData, int MaxChars, int BoxWidth, [MarshalAs(UnmanagedType.BStr)] string typeface, int TwipsSize, int style);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12d)]
        bool TerGetSelection(ref int BegLine, ref int BegCol, ref int EndLine, ref int EndCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12e)]
        bool TerInsertDateTime([MarshalAs(UnmanagedType.BStr)] string DateFmt, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12f)]
        bool TerInsertToc(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x130)]
        int TerGetStyleInfo(int StyleId, [MarshalAs(UnmanagedType.BStr)] ref string StyleName, ref int StyleType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x131)]
        bool TerSelectRow(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x132)]
        int TerInsertOleFile([MarshalAs(UnmanagedType.BStr)] string FileName, int embed, int IsIcon, int LineNo, int ColNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x133)]
        int TerGetVisibleCol(int LineNo, int ColNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x134)]
        int TerSetFlags4(int SetReset, int FlagValues);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x135)]
        int TerGetPageOrient2(int PageNo, ref int PageWidth, ref int PageHeight, ref int HiddenX, ref int HiddenY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(310)]
        bool TerDeleteHdrFtr(int HdrFtr, int msg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x137)]
        int TerGetTableLevel(int LineNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x138)]
        int TerGetRowInfo(int RowId, ref int height, ref int MinHeight, ref int FixWidth, ref int PrevRow, ref int NextRow, ref int indent, ref int flags, ref int border, ref int CurWidth);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x139)]
        bool TerSetCaretPos(int CaretPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13a)]
        bool TerUpdateToolbar();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13b)]
        bool TerPosAfterTable(int OuterMost, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13c)]
        bool TerGetParaInfo3(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13d)]
        bool TerSetParaSpacing2(int SpaceBefore, int SpaceAfter, int SpaceBetween, int LineSpacing, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13e)]
        bool TerQueryExit();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13f)]
        int TerInsertFootnote2([MarshalAs(UnmanagedType.BStr)] string FootnoteMarker, [MarshalAs(UnmanagedType.BStr)] string FootnoteText, int FootnoteStyle, int IsFootnote, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(320)]
        int TerEditList(int NewList, int ListId, int PropDialog, [MarshalAs(UnmanagedType.BStr)] string ListName, int nested, int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x141)]
        int TerEditListOr(int NewListOr, int ListOrId, int PropDialog, int ListId, int OverrideLevels, int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x142)]
        bool TerEditListLevel(int IsList, int ListId, int level, int StartAt, int NumType, int CharAft, [MarshalAs(UnmanagedType.BStr)] string ListText, int FontId, int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x143)]
        bool TerSetParaList(int dialog, int ParaId, int ListOr, int level, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x144)]
        int TerCreateListBulletId(int ListOr, int level);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x145)]
        bool TerSetStatusColor([ComAliasName("stdole.OLE_COLOR")] uint StatusColor, [ComAliasName("stdole.OLE_COLOR")] uint StatusBkColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x146)]
        bool TerMenuEnable2(int CommandId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x147)]
        bool TerMenuSelect2(int CommandId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x148)]
        bool TerSetCellInfo2(int CellId, [ComAliasName("stdole.OLE_COLOR")] uint BackColor, int margin, int ParentCell);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x149)]
        bool TerEditTooltip(int TlbId, [MarshalAs(UnmanagedType.BStr)] string Tootip);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(330)]
        int TerGetBulletInfo2(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x14b)]
        bool TerSetParaIndent(int IndentLeft, int IndentRight, int IndentFirst, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x14c)]
        bool TerGetListInfo(int ListId, [MarshalAs(UnmanagedType.BStr)] ref string ListName, ref int LevelCount, ref int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x14d)]
        bool TerGetListOrInfo(int ListOrId, ref int ListId, ref int LevelCount, ref int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x14e)]
        bool TerGetListLevelInfo(int IsList, int ListId, int level, ref int StartAt, ref int NumType, ref int CharAft, [MarshalAs(UnmanagedType.BStr)] ref string ListText, ref int FontId, ref int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x14f)]
        bool TerDeleteObject(int PictId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x150)]
        bool TerGetListInfo2(int ListId, [MarshalAs(UnmanagedType.BStr)] ref string ListName, ref int LevelCount, ref int flags, ref int RtfId, ref int TmplId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x151)]
        bool TerSpellCheckerPopped();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x152)]
        bool TerEngageCaret(int AtCursorLoc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x153)]
        bool TerCellBorderColor(int select, [ComAliasName("stdole.OLE_COLOR")] uint TopColor, [ComAliasName("stdole.OLE_COLOR")] uint BotColor, [ComAliasName("stdole.OLE_COLOR")] uint LeftColor, [ComAliasName("stdole.OLE_COLOR")] uint RightColor, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(340)]
        bool TerGetCellBorderColor(int CellId, [ComAliasName("stdole.OLE_COLOR")] ref uint LeftColor, [ComAliasName("stdole.OLE_COLOR")] ref uint RightColor, [ComAliasName("stdole.OLE_COLOR")] ref uint TopColor, [ComAliasName("stdole.OLE_COLOR")] ref uint BotColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x155)]
        bool TerGetParaInfo4(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor, ref int LineSpacing);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x156)]
        bool TerRecreateToolbar(int show);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x157)]
        bool TerHideToolbarIcon(int id, int hide);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x158)]
        bool TerSetPictOffset(int PictId, int Offset, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x159)]
        int TerGetPictOffset(int PictId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15a)]
        bool TerUpdateHyperlinkText([MarshalAs(UnmanagedType.BStr)] string NewText, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15b)]
        bool TerUpdateHyperlinkCode([MarshalAs(UnmanagedType.BStr)] string NewCode);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15c)]
        int TerInsertHyperlink([MarshalAs(UnmanagedType.BStr)] string LinkText, [MarshalAs(UnmanagedType.BStr)] string LinkCode, int PictId, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15d)]
        bool TerFindHlinkField([MarshalAs(UnmanagedType.BStr)] string CodeString1, [MarshalAs(UnmanagedType.BStr)] string CodeString2, ref int pLine, ref int pCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(350)]
        bool TerLocateFieldChar(int FieldId, [MarshalAs(UnmanagedType.BStr)] string FieldCode, int present, ref int StartLine, ref int StartCol, int forward);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15f)]
        bool TerPosTable2(int TableNo, int RowNo, int ColNo, int pos, int ParentCell, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x160)]
        bool TerGetTablePos2(ref int TableNo, ref int RowNo, ref int ColNo, int ParentCell);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x161)]
        bool TerSetSectBorder(int SectId, int BorderType, int width, int space, [ComAliasName("stdole.OLE_COLOR")] uint color, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x162)]
        bool TerSetSectPageSize(int SectId, int PageSize, int PageWidth, int PageHeight, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x163)]
        bool TerCellWidth(int select, int width, int margin, int refresh);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x164)]
        bool TerPosTable3(int TableId, int RowNo, int ColNo, int pos, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x165)]
        int TerGetTableId(int RowId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x166)]
        bool TerSetTableId(int RowId, int TableId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x167)]
        int TerCreateOcxObject2([MarshalAs(UnmanagedType.LPStr)] string ProgId, int width, int height);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(360)]
        int TerSetOcxIntProp(int obj, [MarshalAs(UnmanagedType.LPStr)] string PropName, int PropValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x169)]
        int TerSetOcxTextProp(int obj, [MarshalAs(UnmanagedType.LPStr)] string PropName, [MarshalAs(UnmanagedType.LPStr)] string PropText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16a)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object TerGetOcxObject(int ObjId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16b)]
        int TerRotateFrameText(int dialog, int LineNo, int direction, int refresh);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16c)]
        int TerSearchReplaceU(ref short pSearch, ref short pReplace, int flags, int StartPos, ref int EndPos, ref int BufSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16d)]
        int TerSetPictFrame2(int pict, int FrameType, int x, int y, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16e)]
        int TerGetParam(int ParamType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16f)]
        int TerGetOlePtr(int obj, int InfoType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x170)]
        int TerSetFrameMarginDist(int distance);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x171)]
        int TerSetUndoRef(int UndoRef);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(370)]
        int TerLparam2String(int lParam, [MarshalAs(UnmanagedType.BStr)] ref string text);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x173)]
        int TerString2Lparam([MarshalAs(UnmanagedType.BStr)] string text, int lParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x174)]
        int TerGetTabStop2(int IdType, int line, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x175)]
        int TerSearchReplace2([MarshalAs(UnmanagedType.BStr)] string SearchText, [MarshalAs(UnmanagedType.BStr)] string ReplaceText, int flags, int StartPos, int EndPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x176)]
        int TerSetParaTextFlow(int dialog, int TextFlow, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x177)]
        int TerSetSectTextFlow(int sect, int TextFlow, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x178)]
        int TerSetRowTextFlow(int dialog, int AllRows, int TextFlow, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x179)]
        int TerSetDocTextFlow(int dialog, int TextFlow, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17a)]
        int TerSetWaveUnderline(int LineNo, int StartCol, int EndCol, int SetReset, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17b)]
        int TerApplyHyperlink([MarshalAs(UnmanagedType.BStr)] string LinkCode, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(380)]
        int TerSetPreview(int NumPages, int ZoomPct, int ShowToolBar);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17d)]
        int TerSetBullet3(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int flags, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17e)]
        int TerCreateBulletId3(int IsBullet, int StartNbr, int level, int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17f)]
        bool TerPictAltInfo(int PictId, int GetInfo, [MarshalAs(UnmanagedType.BStr)] ref string AltInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x180)]
        int TerGetPictCropping(int PictId, int CropType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x181)]
        bool TerSetPictCropping(int PictId, int CropLeft, int CropTop, int CropRight, int CropBot, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x182)]
        bool TerSetMaxUndo(int MaxUndo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x183)]
        bool TerSelectCellText(int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x184)]
        int TerPdfStart([MarshalAs(UnmanagedType.BStr)] string OutFile, ref int PdfId, [MarshalAs(UnmanagedType.BStr)] string LicName, [MarshalAs(UnmanagedType.BStr)] string LicKey, int LicNbr, [MarshalAs(UnmanagedType.BStr)] string author, [MarshalAs(UnmanagedType.BStr)] string producer, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string keywords, [MarshalAs(UnmanagedType.BStr)] string date, [MarshalAs(UnmanagedType.BStr)] string ModDate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x185)]
        bool TerPdfEnd(int hInstance, int PdfId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(390)]
        int TerPdfPrintPage(int PdfId, int PageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x187)]
        bool TerPdfSetDllName([MarshalAs(UnmanagedType.BStr)] string DllName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x188)]
        bool TerSetParamRect(int left, int right, int top, int bottom);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x189)]
        int TerSetFlags5(int SetReset, int FlagValues);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18a)]
        bool TerGetCellInfo2(int CellId, [ComAliasName("stdole.OLE_COLOR")] ref uint BackColor, ref int margin);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18b)]
        bool TerIsTableSelected();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18c)]
        int TerCreateFont3(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface, int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand, int CharSet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18d)]
        bool TerSetCtlColor([ComAliasName("stdole.OLE_COLOR")] uint BkColor, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18e)]
        bool TerInsertTextU(ref short UText, int FontId, int ParaId, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18f)]
        int TerGetFontParam(int FontId, int ParamType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(400)]
        bool TerSetSect3(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin, int SectId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x191)]
        bool HandleToStr([MarshalAs(UnmanagedType.BStr)] ref string text, int length, int hMem);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x192)]
        bool TerGetOverrideBin(ref int StartCopy, ref int bin);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x193)]
        bool TerSetOverrideBin(int dialog, int StartCopy, int bin);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x194)]
        int TerGetRowCellCount(int GetRowCount);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x195)]
        int TerGetTextSelU(ref int size);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x196)]
        int HandleToIntArray(ref short WordArray, int BufLen, int hMem);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x197)]
        int TerGetPrinter([MarshalAs(UnmanagedType.BStr)] ref string PrtName, [MarshalAs(UnmanagedType.BStr)] ref string PrtDevice, [MarshalAs(UnmanagedType.BStr)] ref string PrtPort);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x198)]
        int TerGetHdrFtrPos(int line);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x199)]
        int TerHdrFtrExists(int SectId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(410)]
        bool TerDeleteCellText(int select, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19b)]
        bool TerSetPageNumFmt(int SectId, int fmt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19c)]
        int TerGetPageNumFmt(int SectId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19d)]
        bool TerSetUlineColor(int dialog, [ComAliasName("stdole.OLE_COLOR")] uint UlineColor, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19e)]
        bool TerAddToolbarIcon(int LineNo, int TlbId, int CmdId, [MarshalAs(UnmanagedType.BStr)] string BmpFile, [MarshalAs(UnmanagedType.BStr)] string balloon);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19f)]
        bool TerSetListBullet(int SetList, int NumType, int level, int start, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a0)]
        bool TerSetListLevel(int level, int increment, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a1)]
        bool TerSetListBullet2(int SetList, int NumType, int level, int start, [MarshalAs(UnmanagedType.BStr)] string TextBef, [MarshalAs(UnmanagedType.BStr)] string TextAft, [MarshalAs(UnmanagedType.BStr)] string ListText, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a2)]
        int TerGetBulletInfo3(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags, [MarshalAs(UnmanagedType.BStr)] ref string ListText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a3)]
        bool TerMovePictFrame(int PictId, int FrameX, int FrameY);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(420)]
        int TerGetTextHeight();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a5)]
        bool TerGetSectBins(int sect, ref int FirstPageBin, ref int NextPageBin);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a6)]
        int TerGetLineWidth(int LineNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a7)]
        int TerGetParaParam(int LineNo, int IsStyleItem, int InfoType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a8)]
        bool TerSetLinkPictDir([MarshalAs(UnmanagedType.BStr)] string PictDir);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a9)]
        bool TerSetDefTabType(int DefTab);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1aa)]
        bool TerCellBorder2(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int outline, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1ab)]
        int TerSetFlags6(int SetReset, int FlagName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1ac)]
        bool TerSetStyleParam(int id, int InfoType, int IntParam, [MarshalAs(UnmanagedType.BStr)] string TextParam, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1ad)]
        bool TerCancelEditStyle();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(430)]
        bool TerSetObjectWrapStyle(int FrameId, int WrapStyle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1af)]
        int TerGetStyleParam(int id, int ParamType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b0)]
        int TerGetFrameParam(int id, int ParamType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b1)]
        bool TerSetParaBorderColor([ComAliasName("stdole.OLE_COLOR")] uint BorderColor, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b2)]
        bool TerSetCustomMessage(int id, [MarshalAs(UnmanagedType.BStr)] string MessageText);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b3)]
        bool TerSetWatermarkPict(int PictId, int wash, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b4)]
        bool TerInsertPageRef([MarshalAs(UnmanagedType.BStr)] string bookmark, int IsHyperlink, int IsAlphabetic, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b5)]
        bool TerCellRotateText(int select, int direction, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b6)]
        bool TerSetLinkDblClick(int DblClick);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b7)]
        bool TerGetCellParam(int ParamType, int id, ref int ParamValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(440)]
        int TerPdfGetId();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b9)]
        int TerPdfStartIE([MarshalAs(UnmanagedType.BStr)] string OutFile, [MarshalAs(UnmanagedType.BStr)] string LicName, [MarshalAs(UnmanagedType.BStr)] string LicKey, int LicNbr, [MarshalAs(UnmanagedType.BStr)] string author, [MarshalAs(UnmanagedType.BStr)] string producer, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string keywords, [MarshalAs(UnmanagedType.BStr)] string date, [MarshalAs(UnmanagedType.BStr)] string ModDate);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1ba)]
        bool TerSetStCharSet(int NewCharSet);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1bb)]
        int TerGetLineU(int LineNo, ref short LineText, ref short LineFont);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1bc)]
        int TerPdcStart([MarshalAs(UnmanagedType.BStr)] ref string LicKey, [MarshalAs(UnmanagedType.BStr)] ref string OutFile, [MarshalAs(UnmanagedType.BStr)] ref string author, [MarshalAs(UnmanagedType.BStr)] ref string producer, [MarshalAs(UnmanagedType.BStr)] ref string title, [MarshalAs(UnmanagedType.BStr)] ref string subject, [MarshalAs(UnmanagedType.BStr)] ref string keywords, [MarshalAs(UnmanagedType.BStr)] ref string CreationDate, [MarshalAs(UnmanagedType.BStr)] ref string ModDate, int flags);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1bd)]
        bool TerPdcEnd(int PdfId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1be)]
        bool TerPdcPrintPage(int PdfId, int PageNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1bf)]
        bool TerSetPageBkColor([ComAliasName("stdole.OLE_COLOR")] uint PageBkColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c0)]
        bool TerSetLicenseKey([MarshalAs(UnmanagedType.BStr)] string LicKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c1)]
        int TerPdcStart2([MarshalAs(UnmanagedType.BStr)] string LicKey, [MarshalAs(UnmanagedType.BStr)] string OutFile, [MarshalAs(UnmanagedType.BStr)] string author, [MarshalAs(UnmanagedType.BStr)] string producer, [MarshalAs(UnmanagedType.BStr)] string title, [MarshalAs(UnmanagedType.BStr)] string subject, [MarshalAs(UnmanagedType.BStr)] string keywords, [MarshalAs(UnmanagedType.BStr)] string CreDate, [MarshalAs(UnmanagedType.BStr)] string ModDate, int flags, int PermFlags, [MarshalAs(UnmanagedType.BStr)] string OwnerPassword, [MarshalAs(UnmanagedType.BStr)] string UserPassword);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(450)]
        bool TerSetFrameTextDist(int ParaFID, int dist);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c3)]
        bool TerSetSectLineNbr(int sect, int SetReset, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c4)]
        bool TerAddAutoCompWord([MarshalAs(UnmanagedType.BStr)] string ACWord, [MarshalAs(UnmanagedType.BStr)] string ACPhrase);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c5)]
        bool TerEnableTracking(int EnableTracking, [MarshalAs(UnmanagedType.BStr)] string UserName, int UseDefaultClrStyle, int InsStyle, int InsColor, int DelStyle, int DelColor);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c6)]
        bool TerFindNextChange(int next, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c7)]
        int TerAcceptChanges(int all, int DisplayMsg, int Repaint);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }
}
