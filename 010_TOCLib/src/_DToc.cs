/*
 * Binds managed calls to a COM object through late-bound IDispatch. Each call is sent through
 * IDispatch::Invoke with the DispId attached to its member, so the control sees only those
 * numbers, never the member names or their order in this file. Casting a COM object's
 * runtime-callable wrapper to this type makes the runtime query it for the interface identifier in
 * the Guid attribute. Most strings cross as BSTRs, colours as 32-bit OLE_COLOR values and handles
 * as 32-bit ints, and ref parameters let the control write results back into the caller's
 * variables. No state is held on the managed side, since every call is forwarded to the object
 * behind the wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TOCLib
{
    /// <summary>
    /// ComImport means the COM object supplies this interface and no managed class implements it.
    /// FHidden hides it from type-library browsers, and FDispatchable records that it derives from
    /// IDispatch. Because it is declared InterfaceIsIDispatch, no vtable slots are involved, so
    /// adding or reordering members does not disturb existing calls. Changing a DispId, however,
    /// quietly sends the call to a different entry in the control.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    [Guid("866F7681-24EB-11CF-8FDD-943611C10000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DToc
    {
        /// <summary>
        /// DispId 29 is the lowest positive number here, and the numbers rise by one with each
        /// member down to 384. All eight arguments are ints passed by value, so only the bool
        /// result comes back.
        /// </summary>
        [DispId(29)]
        bool TerSetMarginEx(int sect, int left, int right, int top, int bottom, int HeaderY, int FooterY, int refresh);

        /// <summary>
        /// Both parameters are ref, so C# requires the caller's variables to be assigned before the
        /// call. After the call they hold whatever the control wrote into them.
        /// </summary>
        [DispId(30)]
        bool TerGetPageCount(ref int pTotalPages, ref int pCurPage);

        /// <summary>
        /// FontId goes in by value, while typeface, pPointSize and style come back by reference.
        /// The runtime converts the returned BSTR into a managed string, so managed code never
        /// frees it.
        /// </summary>
        [DispId(31)]
        bool GetFontInfo(int FontId,
            [MarshalAs(UnmanagedType.BStr)] ref string typeface, ref int pPointSize, ref int style);

        /// <summary>
        /// A failing HRESULT from Invoke reaches managed code as a COMException, not as a false
        /// result, so callers that only test the bool can still see an exception.
        /// </summary>
        [DispId(32)]
        bool InsertTerText([MarshalAs(UnmanagedType.BStr)] string text, int refresh);

        /// <summary>
        /// IDispatch arguments travel by position, not by name, so the order text, FontId, ParaId,
        /// refresh must match what the control expects for DispId 33.
        /// </summary>
        [DispId(33)]
        bool TerInsertText([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int refresh);

        /// <summary>
        /// BufSize is ref, so it carries the caller's value in and the control's value back, while
        /// the int result is returned as it comes.
        /// </summary>
        [DispId(34)]
        int GetTerBuffer(ref int BufSize);

        /// <summary>
        /// hData is a plain int, so a handle held in an IntPtr must be narrowed with ToInt32 first.
        /// ToInt32 throws OverflowException when a 64-bit value does not fit in 32 bits.
        /// </summary>
        [DispId(35)]
        bool SetTerBuffer(int hData, int BufSize,
            [MarshalAs(UnmanagedType.BStr)] string WinTitle, int release);

        /// <summary>
        /// StringLen is passed separately from pBuf, so the marshaller does not supply the string's
        /// Length on the caller's behalf; the caller passes both values.
        /// </summary>
        [DispId(36)]
        bool InsertRtfBuf([MarshalAs(UnmanagedType.BStr)] string pBuf, int StringLen,
            int LineNo, int ColNo, int refresh);

        [DispId(37)]
        bool SetTerFont([MarshalAs(UnmanagedType.BStr)] string typeface, int refresh);

        /// <summary>
        /// TextColor is an OLE_COLOR in a uint whose low three bytes are red, green and blue, least
        /// significant first. Pure red is 0x000000FF and pure blue is 0x00FF0000.
        /// ColorTranslator.ToOle in System.Drawing returns this layout as an int, which the caller
        /// casts to uint.
        /// </summary>
        [DispId(38)]
        bool SetTerDefaultFont([MarshalAs(UnmanagedType.BStr)] string typeface,
            int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor, int Repaint);

        /// <summary>
        /// PointSize is an int, so a fractional size cannot be expressed through this call.
        /// </summary>
        [DispId(39)]
        bool SetTerPointSize(int PointSize, int Repaint);

        /// <summary>
        /// CharStyles and OnOff are separate ints, so one CharStyles value can be sent with
        /// different OnOff values.
        /// </summary>
        [DispId(40)]
        bool SetTerCharStyle(int CharStyles, int OnOff, int Repaint);

        /// <summary>
        /// ComAliasName only records the COM type name for tools and does not change marshalling,
        /// so the colour travels as a 32-bit unsigned integer.
        /// </summary>
        [DispId(41)]
        bool SetTerColor([ComAliasName("stdole.OLE_COLOR")] uint TextColor, int Repaint);

        /// <summary>
        /// Under the OLE_COLOR standard, a high byte of 0x80 marks a system-colour index rather
        /// than an RGB value, so 0x80000005 is not read as a mix of red, green and blue.
        /// </summary>
        [DispId(42)]
        bool SetTerBkColor([ComAliasName("stdole.OLE_COLOR")] uint TextBkColor, int Repaint);

        /// <summary>
        /// All five arguments are ints, so a call that swaps BegCol and EndLine still compiles;
        /// only the argument order written here tells them apart.
        /// </summary>
        [DispId(43)]
        bool SelectTerText(int BegLine, int BegCol, int EndLine, int EndCol, int Repaint);

        [DispId(44)]
        bool TerSetDefTextColor([ComAliasName("stdole.OLE_COLOR")] uint ForeColor, int Repaint);

        /// <summary>
        /// hData carries the OLE_HANDLE alias but is typed int, so it is narrowed from IntPtr in
        /// the same way as SetTerBuffer's handle. The result is an int rather than the bool most
        /// neighbouring members return.
        /// </summary>
        [DispId(45)]
        int TerPastePicture(int PictFormat, [ComAliasName("stdole.OLE_HANDLE")] int hData,
            int ParaFID, int align, int insert);

        /// <summary>
        /// Unlike most setters here, this returns int, so its result cannot go straight into a
        /// boolean test.
        /// </summary>
        [DispId(46)]
        int SetTerCursorPos(int LineNo, int ColNo, int Repaint);

        /// <summary>
        /// LineNo and ColNo are both ref and receive the control's values. Their incoming values
        /// are sent along as well.
        /// </summary>
        [DispId(47)]
        bool GetTerCursorPos(ref int LineNo, ref int ColNo);

        [DispId(48)]
        bool SetTerParaFmt(int ParaStyle, int OnOff, int Repaint);

        /// <summary>
        /// The three Delta arguments are signed ints, so negative values can be expressed.
        /// </summary>
        [DispId(49)]
        bool ParaIndentTwips(int DeltaLeft, int DeltaRight, int DeltaFirst, int Repaint);

        [DispId(50)]
        bool ParaLeftIndent(int IndentFlag, int Repaint);

        [DispId(51)]
        bool ParaRightIndent(int IndentFlag, int Repaint);

        [DispId(52)]
        bool ParaNormal(int Repaint);

        [DispId(53)]
        bool DeselectTerText(int Repaint);

        /// <summary>
        /// SetTab returns bool and has no TabLeader parameter, whereas TerSetTab at DispId 119
        /// takes a TabLeader and returns int; they are separate dispatch entries.
        /// </summary>
        [DispId(54)]
        bool SetTab(int TabType, int TabPos, int Repaint);

        [DispId(55)]
        bool ClearTab(int TabPos, int Repaint);

        [DispId(56)]
        bool ClearAllTabs(int Repaint);

        /// <summary>
        /// TerAppendTextEx at DispId 138 takes the same leading arguments and adds CellId and
        /// ParaFID before Repaint.
        /// </summary>
        [DispId(57)]
        bool TerAppendText([MarshalAs(UnmanagedType.BStr)] string text, int FontId, int ParaId, int Repaint);

        /// <summary>
        /// TerCreateFont2 at DispId 258 repeats these nine arguments in the same order and appends
        /// CharStyId, ParaStyId and expand. TextColor and BkColor sit between int arguments, so
        /// they are easy to swap by mistake.
        /// </summary>
        [DispId(58)]
        int TerCreateFont(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface,
            int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor,
            [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int FieldId, int AuxId);

        /// <summary>
        /// The fourteen int arguments are matched only by position. TerCreateParaIdEx at DispId 195
        /// repeats them in the same order and appends BltId and an OLE_COLOR BkColor.
        /// </summary>
        [DispId(59)]
        int TerCreateParaId(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent,
            int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore,
            int SpaceAfter, int SpaceBetween, int flags);

        /// <summary>
        /// Takes no arguments and returns the int the control produces.
        /// </summary>
        [DispId(60)]
        int TerDataVersion();

        /// <summary>
        /// FieldNames and FieldData are each a single BSTR, so several entries must share one
        /// string each.
        /// </summary>
        [DispId(61)]
        bool TerMergeFields([MarshalAs(UnmanagedType.BStr)] string FieldNames,
            [MarshalAs(UnmanagedType.BStr)] string FieldData, int Repaint);

        [DispId(62)]
        bool TerPageBreak(int Repaint);

        /// <summary>
        /// TerPrintEx at DispId 211 adds FirstPage and LastPage, and TerPrint2 at DispId 245 adds
        /// copies and colate after those.
        /// </summary>
        [DispId(63)]
        bool TerPrint(int dialog);

        [DispId(64)]
        bool TerPrintPreviewMode(int ShowToolBar);

        [DispId(65)]
        bool TerSetPrintPreview(int PreviewBegins);

        [DispId(66)]
        bool TerColBreak(int Repaint);

        [DispId(67)]
        bool TerEnableRefresh(int EnableRefresh);

        /// <summary>
        /// StartLine, StartCol and StringLen are ref, so their incoming values reach the control as
        /// well as receiving its output.
        /// </summary>
        [DispId(68)]
        bool TerLocateStyle(int styles, ref int StartLine, ref int StartCol, ref int StringLen);

        /// <summary>
        /// present and forward are passed by value, while StartLine and StartCol are ref and sit
        /// between them, so the mix of ref and by-value positions must be kept as written.
        /// </summary>
        [DispId(69)]
        bool TerLocateStyleChar(int styles, int present, ref int StartLine, ref int StartCol, int forward);

        [DispId(70)]
        bool TerPosHdrFtr(int sect, int header, int pos, int Repaint);

        /// <summary>
        /// TerPosTable2 at DispId 348 inserts ParentCell before Repaint. TerPosTable3 at DispId 353
        /// keeps this shape but takes TableId in place of TableNo.
        /// </summary>
        [DispId(71)]
        bool TerPosTable(int TableNo, int RowNo, int ColNo, int pos, int Repaint);

        [DispId(72)]
        bool TerSectBreak(int Repaint);

        [DispId(73)]
        bool TerSetModify(int modify);

        [DispId(74)]
        bool TerSetOutputFormat(int OutputFormat);

        [DispId(75)]
        bool TerSetParaShading(int shading, int Repaint);

        [DispId(76)]
        int TerSetDefTabWidth(int NewWidth, int Repaint);

        [DispId(77)]
        bool TerSetParaSpacing(int SpaceBefore, int SpaceAfter, int SpaceBetween, int Repaint);

        [DispId(78)]
        bool TerSetFontId(int FontId);

        [DispId(79)]
        bool SaveTerFile([MarshalAs(UnmanagedType.BStr)] string OutFile);

        [DispId(80)]
        bool ReadTerFile([MarshalAs(UnmanagedType.BStr)] string InFile);

        /// <summary>
        /// Both colours come back through ref uint; a returned value with its high byte set is not
        /// a plain RGB triple under OLE_COLOR rules.
        /// </summary>
        [DispId(81)]
        bool TerGetTextColor(int FontId, [ComAliasName("stdole.OLE_COLOR")] ref uint TextColor,
            [ComAliasName("stdole.OLE_COLOR")] ref uint TextBkColor);

        /// <summary>
        /// The result is a 16-bit short, whereas TerMenuEnable2 at DispId 323 returns bool for the
        /// same CommandId argument, so callers compare this result numerically.
        /// </summary>
        [DispId(82)]
        short TerMenuEnable(int CommandId);

        [DispId(83)]
        short TerMenuSelect(int CommandId);

        /// <summary>
        /// Two ints go in and one int comes out. TerAbsToRowCol at DispId 85 has the opposite
        /// shape, taking one int and returning two through ref.
        /// </summary>
        [DispId(84)]
        int TerRowColToAbs(int LineNo, int ColNo);

        [DispId(85)]
        bool TerAbsToRowCol(int AbsPos, ref int LineNo, ref int ColNo);

        /// <summary>
        /// PreviewRect is marshalled as an IUnknown pointer, so a managed object passed here is
        /// exposed to the control through a COM-callable wrapper. hPreviewDC is a 32-bit handle
        /// value.
        /// </summary>
        [DispId(86)]
        bool TerPrintPreview([ComAliasName("stdole.OLE_HANDLE")] int hPreviewDC,
            [MarshalAs(UnmanagedType.IUnknown)] object PreviewRect, int PageNo, int scale);

        [DispId(87)]
        bool TerSetMargin(int LeftMarg, int RightMarg, int TopMarg, int BotMarg, int Repaint);

        [DispId(88)]
        bool TerSetReadOnly(int ReadOnly);

        [DispId(89)]
        bool TerEnableSpeedKey(int CommandId, int EnableFlag);

        [DispId(90)]
        bool TerRewrap();

        [DispId(91)]
        int TerScrLineHeight(int LineNo);

        /// <summary>
        /// EndPos and BufSize are ref, while StartPos is by value. TerSearchReplace2 at DispId 370
        /// takes EndPos by value, has no BufSize and returns int instead of bool.
        /// </summary>
        [DispId(92)]
        bool TerSearchReplace([MarshalAs(UnmanagedType.BStr)] string SearchText,
            [MarshalAs(UnmanagedType.BStr)] string ReplaceText,
            int flags, int StartPos, ref int EndPos, ref int BufSize);

        /// <summary>
        /// Three BSTR strings come before an int handle, and hGlobal is narrowed from IntPtr in the
        /// same way as the other handle parameters.
        /// </summary>
        [DispId(93)]
        bool TerSetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName,
            [MarshalAs(UnmanagedType.BStr)] string DriverName,
            [MarshalAs(UnmanagedType.BStr)] string PortName,
            [ComAliasName("stdole.OLE_HANDLE")] int hGlobal);

        [DispId(94)]
        bool TerSetPaper(int PaperSize, int PaperOrient, int Repaint);

        [DispId(95)]
        bool TerInsertObjectId(int PictId, int Repaint);

        /// <summary>
        /// Both strings are passed by value here, unlike TerGetHypertextEx at DispId 180 and
        /// TerGetHypertext2 at DispId 220. Anything the control writes into them therefore never
        /// reaches the caller's variables.
        /// </summary>
        [DispId(96)]
        bool TerGetHypertext([MarshalAs(UnmanagedType.BStr)] string HyperText,
            [MarshalAs(UnmanagedType.BStr)] string HyperCode);

        [DispId(97)]
        bool TerCreateTable(int TableRows, int TableCols, int Repaint);

        [DispId(98)]
        int TerInsertControl([MarshalAs(UnmanagedType.BStr)] string CtlClass,
            int CtlStyles, int width, int height, int align, int CtlId, int insert);

        /// <summary>
        /// Parameter names do not travel through Invoke, so renaming one leaves the call unchanged
        /// but breaks C# callers that use named arguments.
        /// </summary>
        [DispId(99)]
        int TerInsertFootnote([MarshalAs(UnmanagedType.BStr)] string FootnoteMarker,
            [MarshalAs(UnmanagedType.BStr)] string FoonoteText, int FootnoteStyle, int Repaint);

        [DispId(100)]
        int TerPictureFromFile([MarshalAs(UnmanagedType.BStr)] string FileName,
            int align, int insert);

        [DispId(101)]
        int TerPictureFromWmf([MarshalAs(UnmanagedType.BStr)] string FileName,
            int align, int insert);

        [DispId(102)]
        int TerInsertDrawObject(int ObjType, int x, int y, int width, int height);

        [DispId(103)]
        int TerInsertParaFrame(int x, int y, int width, int height, int boxed);

        [DispId(104)]
        bool TerMoveParaFrame(int ParaFID, int x, int y, int width, int height);

        /// <summary>
        /// rect is an IUnknown object passed by value, so the caller's reference cannot be
        /// replaced, while style, align and AuxId come back by ref.
        /// </summary>
        [DispId(105)]
        bool TerGetPictInfo(int pict, ref int style,
            [MarshalAs(UnmanagedType.IUnknown)] object rect, ref int align, ref int AuxId);

        [DispId(106)]
        bool TerSetPictInfo(int pict, int style, int align, int AuxId);

        [DispId(107)]
        bool TerSetPictSize(int pict, int width, int height);

        [DispId(108)]
        bool TerSetSect(int NumCols, int ColSpace, int StartPage);

        [DispId(109)]
        bool TerRepaint(int ClearBackground);

        [DispId(110)]
        int TerGetCurFont(int LineNo, int ColNo);

        [DispId(111)]
        int TerGetEffectiveFont();

        [DispId(112)]
        bool TerSetBullet(int SetBullet, int Repaint);

        [DispId(113)]
        int TerEditStyle(int StartStyle, [MarshalAs(UnmanagedType.BStr)] string StyleName,
            int NewStyle, int StyleType, int Repaint);

        [DispId(114)]
        bool TerSelectCharStyle(int StyleId, int Repaint);

        [DispId(115)]
        bool TerSelectParaStyle(int StyleId, int Repaint);

        [DispId(116)]
        int TerGetFontStyleId(int FontId);

        [DispId(117)]
        int TerSetZoom(int ZoomPercent);

        [DispId(118)]
        int TerGetPageFirstLine(int PageNum);

        [DispId(119)]
        int TerSetTab(int TabType, int TabPos, int TabLeader, int Repaint);

        [DispId(120)]
        int TerGetPageSect(int PageNo);

        [DispId(121)]
        bool TerSetSectOrient(int PageOrient, int Repaint);

        [DispId(122)]
        int TerGetPageOrient(int PageNo);

        /// <summary>
        /// TerRowPositionEx at DispId 221 inserts indent after JustFlag; otherwise the arguments
        /// match.
        /// </summary>
        [DispId(123)]
        int TerRowPosition(int JustFlag, int AllRows, int Repaint);

        [DispId(124)]
        int TerRowHeight(int MinHeight, int AllRows, int Repaint);

        [DispId(125)]
        bool TerSetFrameYBase(int FrameId, int FrameBase);

        /// <summary>
        /// TerSetObjectAttribEx at DispId 224 takes the same arguments in the same order and
        /// appends ZOrder.
        /// </summary>
        [DispId(126)]
        bool TerSetObjectAttrib(int ObjectId, int LineType, int LineThickness,
            [ComAliasName("stdole.OLE_COLOR")] uint LineColor, int FillSolid,
            [ComAliasName("stdole.OLE_COLOR")] uint FillColor);

        [DispId(127)]
        bool TerSetBkPictId(int PictId, int PictFlag, int Repaint);

        /// <summary>
        /// TerInsertPictureFileXY at DispId 186 takes these four arguments and appends x and y.
        /// </summary>
        [DispId(128)]
        int TerInsertPictureFile([MarshalAs(UnmanagedType.BStr)] string FileName,
            int embed, int align, int insert);

        [DispId(129)]
        bool TerSetTableColWidth(int ColWidth, int Repaint);

        [DispId(130)]
        bool TerInsertTableCol(int InsertColumn, int AllRows, int Repaint);

        [DispId(131)]
        bool TerInsertTableRow(int InsertRow, int Repaint);

        [DispId(132)]
        bool TerCellBorder(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth,
            int Repaint);

        [DispId(133)]
        bool TerCellShading(int select, int ShadingPercent, int Repaint);

        [DispId(134)]
        bool TerPosLineAtTop(int LineNo, int WinTop);

        /// <summary>
        /// TerSetFlags, TerSetFlags2, TerSetFlags3 and TerSetFlags4 (DispIds 135, 207, 268 and 305)
        /// share a two-int-to-int shape, so a value meant for one of them compiles without
        /// complaint when sent to another.
        /// </summary>
        [DispId(135)]
        int TerSetFlags(int SetReset, int FlagValues);

        /// <summary>
        /// x, y, width and height all come back through ref; only FrameId is input only.
        /// </summary>
        [DispId(136)]
        bool TerGetFrameSize(int FrameId, ref int x, ref int y, ref int width, ref int height);

        /// <summary>
        /// TerGetTabStop2 at DispId 369 adds a leading IdType and names its line argument line
        /// instead of LineNo.
        /// </summary>
        [DispId(137)]
        int TerGetTabStop(int LineNo, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags);

        [DispId(138)]
        bool TerAppendTextEx([MarshalAs(UnmanagedType.BStr)] string text,
            int FontId, int ParaId, int CellId, int ParaFID, int Repaint);

        /// <summary>
        /// The return attribute marks the int as an OLE_HANDLE. Wrapping it with new IntPtr(value)
        /// sign-extends on 64-bit, so 0x80000000 becomes a negative pointer-sized value.
        /// </summary>
        [DispId(139)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerGetRtfSel(ref int BufSize);

        /// <summary>
        /// Twelve ref outputs follow LineNo, and each must be assigned before the call.
        /// TerGetParaInfo2 (280) appends Aux1Id and BkColor, TerGetParaInfo3 (313) inserts
        /// IsStyleItem after LineNo, and TerGetParaInfo4 (338) further appends LineSpacing.
        /// </summary>
        [DispId(140)]
        bool TerGetParaInfo(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent,
            ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags,
            ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags);

        /// <summary>
        /// LineNo is the only input; the eight parameters after it are all ref.
        /// </summary>
        [DispId(141)]
        bool TerGetLineInfo(int LineNo, ref int ParaId, ref int CellId, ref int ParaFID,
            ref int LineX, ref int LineY, ref int LineHeight, ref int lflags, ref int InfoFlags);

        /// <summary>
        /// Two ref BSTR strings come back alongside an int result. TerResetLastMessage at DispId
        /// 143 takes no arguments.
        /// </summary>
        [DispId(142)]
        int TerGetLastMessage([MarshalAs(UnmanagedType.BStr)] ref string TerMessage,
            [MarshalAs(UnmanagedType.BStr)] ref string DebugMsg);

        [DispId(143)]
        bool TerResetLastMessage();

        /// <summary>
        /// FileName is ref, so whatever string the caller passes goes in and is replaced if the
        /// control writes one back.
        /// </summary>
        [DispId(144)]
        bool TerPictLinkName(int PictId, int GetName,
            [MarshalAs(UnmanagedType.BStr)] ref string FileName);

        /// <summary>
        /// Nine ref outputs follow CellId. CcellBorder keeps its own spelling, which matters only
        /// to C# callers using named arguments.
        /// </summary>
        [DispId(145)]
        bool TerGetCellInfo(int CellId, ref int TableRow, ref int PrevCell, ref int NextCell,
            ref int CellWidth, ref int CcellBorder, ref int CellShading,
            ref int RowSpan, ref int ColSpan, ref int CellFlags);

        [DispId(146)]
        int TerGetControlId(int PictId);

        [DispId(147)]
        bool TerRepaginate(int Repaint);

        [DispId(148)]
        bool TerGetReadOnly();

        [DispId(149)]
        bool TerSetParaAuxId(int FirstLine, int LastLine, int AuxId);

        [DispId(150)]
        bool TerSavePict(int PictId, [MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(151)]
        bool TerSetParaId(int FirstLine, int LastLine, int ParaId);

        /// <summary>
        /// These border widths run Left, Right, Top, Bot, while TerCellBorder at DispId 132 takes
        /// Top, Bot, Left, Right. The order must follow each member, because all of them are plain
        /// ints.
        /// </summary>
        [DispId(152)]
        int TerCreateCellId(int NewRow, int PrevCell, int RowAlign, int RowPos, int RowMinHeight,
            int CellWidth, int shading, int LeftWidth, int RightWidth, int TopWidth, int BotWidth,
            int RowSpan, int ColSpan, int CellFlags);

        [DispId(153)]
        bool TerSetCharAuxId(int AuxId, int Repaint);

        [DispId(154)]
        bool TerInsertLine([MarshalAs(UnmanagedType.BStr)] string text,
            int FontId, int ParaId, int CellId, int ParaFID, int Repaint);

        [DispId(155)]
        bool TerDeleteCells(int SelectType, int Repaint);

        [DispId(156)]
        bool TerShrinkFontTable();

        [DispId(157)]
        bool TerSetPaperEx(int PaperSize, int PaperWidth, int PaperLength, int PaperOrient, int Repaint);

        [DispId(158)]
        bool TerDeleteBlock(int Repaint);

        /// <summary>
        /// LineFont is a single 16-bit value by reference, not an array. TerGetLineEx at DispId 228
        /// adds a ref LineLead between LineText and LineFont.
        /// </summary>
        [DispId(159)]
        int TerGetLine(int LineNo,
            [MarshalAs(UnmanagedType.BStr)] ref string LineText, ref short LineFont);

        /// <summary>
        /// LineFont stays ref even though this call sends data in, so the caller needs a short
        /// variable rather than a literal.
        /// </summary>
        [DispId(160)]
        bool TerSetLine(int LineNo, [MarshalAs(UnmanagedType.BStr)] string LineText, ref short LineFont);

        /// <summary>
        /// Returns a handle-aliased int, like TerGetRtfSel, and reports a size through BufSize.
        /// </summary>
        [DispId(161)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerGetTextSel(ref int BufSize);

        [DispId(162)]
        bool TerTextPosToPix(int RelativeTo, int LineNo, int Col, ref int x, ref int y);

        /// <summary>
        /// The handle comes back as the result and FileSize through ref, so both must be read after
        /// one call.
        /// </summary>
        [DispId(163)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerFileToMem([MarshalAs(UnmanagedType.BStr)] string FileName, ref int FileSize);

        [DispId(164)]
        bool TerSelectPrint();

        [DispId(165)]
        bool TerPosFrame(int FrameNo, int pos, int Repaint);

        [DispId(166)]
        bool TerPosBodyText(int sect, int pos, int Repaint);

        /// <summary>
        /// This has the mirror shape of TerTextPosToPix at DispId 162: there LineNo and Col go in
        /// and x and y come back by ref, and here the roles swap.
        /// </summary>
        [DispId(167)]
        bool TerPixToTextPos(int RelativeTo, int x, int y, ref int LineNo, ref int ColNo);

        [DispId(168)]
        bool TerSetNextFontAux1Id(int Aux1Id);

        [DispId(169)]
        int TerGetFontAux1Id(int FontId);

        [DispId(170)]
        bool TerSetPflags(int pflags, int OnOff, int Repaint);

        [DispId(171)]
        bool TerSetCharSet(int NewCharSet);

        /// <summary>
        /// TerCommand2 at DispId 274 takes the same CmdId plus a send argument.
        /// </summary>
        [DispId(172)]
        bool TerCommand(int CmdId);

        [DispId(173)]
        bool TerInsertRtfFile([MarshalAs(UnmanagedType.BStr)] string FileName,
            int LineNo, int ColNo, int Repaint);

        [DispId(174)]
        bool TerNormalizeBlock();

        [DispId(175)]
        bool TerSetSearchString([MarshalAs(UnmanagedType.BStr)] string SearchFor, int CaseSensitive);

        [DispId(176)]
        bool TerPosPage(int NewPage);

        [DispId(177)]
        bool TerGetPagePos(ref int PageNo, ref int PagePos);

        [DispId(178)]
        bool TerSetPagePos(int PageNo, int PagePos);

        [DispId(179)]
        bool TerSetSectEx(int NumCols, int ColSpace, int StartPage, int FirstPageNo);

        [DispId(180)]
        bool TerGetHypertextEx([MarshalAs(UnmanagedType.BStr)] ref string HyperText,
            [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);

        [DispId(181)]
        int TerGetPageOrientEx(int PageNo, ref int PageWidth, ref int PageHeight);

        [DispId(182)]
        bool TerHtmlCellWidthFlag(int selection, int WidthFlag, int Repaint);

        [DispId(183)]
        bool TerSetNewFrameDim(int x, int y, int width, int height, int PageTop);

        [DispId(184)]
        bool TerSetBorderColor([ComAliasName("stdole.OLE_COLOR")] uint BorderColor);

        [DispId(185)]
        bool TerCellColor(int select, [ComAliasName("stdole.OLE_COLOR")] uint CellColor, int Repaint);

        [DispId(186)]
        int TerInsertPictureFileXY([MarshalAs(UnmanagedType.BStr)] string FileName,
            int embed, int align, int insert, int x, int y);

        /// <summary>
        /// TerSetBullet2 (289) adds TextBef and TextAft before Repaint, and TerSetBullet3 (378)
        /// adds flags after them.
        /// </summary>
        [DispId(187)]
        int TerSetBulletEx(int SetReset, int bullet, int StartNbr, int level,
            int BltNbrType, int Repaint);

        /// <summary>
        /// TerGetBulletInfo2 at DispId 327 inserts a ref ListOr before flags; the other parameters
        /// keep their positions.
        /// </summary>
        [DispId(188)]
        int TerGetBulletInfo(int IsType, int ParamId, ref int IsBullet, ref int NbrStart,
            ref int BltLevel, ref int BltSym, ref int flags);

        /// <summary>
        /// TerCreateBulletId2 (290) appends TextBef and TexAft, and TerCreateBulletId3 (379)
        /// appends TextBef, TextAft and flags.
        /// </summary>
        [DispId(189)]
        int TerCreateBulletId(int IsBullet, int StartNbr, int level, int BltNbrType);

        [DispId(190)]
        int TerSetBulletId(int BltId, int ParaId);

        [DispId(191)]
        int TerPictureFromJpg([MarshalAs(UnmanagedType.BStr)] string FielName, int align, int insert);

        [DispId(192)]
        bool TerSetWrapWidth(int WidthChars, int WidthTwips, int Repaint);

        [DispId(193)]
        int TerOverrideStyles(int TerStyles);

        [DispId(194)]
        int TerInsertLineObject(int x1, int y1, int x2, int y2);

        [DispId(195)]
        int TerCreateParaIdEx(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent,
            int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter,
            int SpaceBetween, int flags, int BltId, [ComAliasName("stdole.OLE_COLOR")] uint BkColor);

        [DispId(196)]
        bool TerSetParaBkColor(int ShowDialog, [ComAliasName("stdole.OLE_COLOR")] uint BkColor, int Repaint);

        [DispId(197)]
        bool TerIgnoreCommand();

        [DispId(198)]
        bool TerFlushUndo();

        [DispId(199)]
        bool TerSetWinBorder(int border);

        [DispId(200)]
        bool TerLineSelected(int LineNo);

        [DispId(201)]
        bool TerCellVertAlign(int select, int AlignType, int Repaint);

        [DispId(202)]
        bool TerSelectCol(int Repaint);

        [DispId(203)]
        bool TerDeleteHypertext(int LineNo, int ColNo, int Repaint);

        [DispId(204)]
        bool TerGetCellBorderWidth(int CellId,
            ref int LeftWidth, ref int RightWidth, ref int TopWidth, ref int BotWidth);

        [DispId(205)]
        bool TerSetAccelHandle([ComAliasName("stdole.OLE_HANDLE")] int hNewAcc);

        [DispId(206)]
        bool TerGetSectInfo(ref int NumCol, ref int ColSpace, ref int StartPage, ref int FirstPageNo);

        [DispId(207)]
        int TerSetFlags2(int SetFlags, int FlagValues);

        [DispId(208)]
        int TerCreateParaFrameId(int x, int y, int width, int height);

        /// <summary>
        /// TerGetTag at DispId 223 has the same parameters as ref outputs, and TerGetTagEx at
        /// DispId 269 inserts TagType after ColNo.
        /// </summary>
        [DispId(209)]
        int TerSetTag(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] string TagName,
            [MarshalAs(UnmanagedType.BStr)] string AuxText, int AuxInt, int flags);

        [DispId(210)]
        bool TerPosTag(int TagId, [MarshalAs(UnmanagedType.BStr)] string TagName,
            int SearchScope, int Repaint);

        [DispId(211)]
        bool TerPrintEx(int dialog, int FirstPage, int LastPage);

        /// <summary>
        /// LineColor and FillColor come back as OLE_COLOR values through ref uint, among four other
        /// ref ints.
        /// </summary>
        [DispId(212)]
        bool TerGetDrawObjectInfo(int FrameId, ref int width, ref int height, ref int LineWidth,
            [ComAliasName("stdole.OLE_COLOR")] ref uint LineColor,
            [ComAliasName("stdole.OLE_COLOR")] ref uint FillColor,
            ref int flags);

        [DispId(213)]
        int TerGetDispPageNo(int PageNo);

        [DispId(214)]
        bool TerIsPrinting();

        [DispId(215)]
        int TerInsertOleObject([MarshalAs(UnmanagedType.BStr)] string ProgName);

        [DispId(216)]
        bool TerAdjustHtmlTable();

        [DispId(217)]
        int TerXlateControlId(int CtlId);

        /// <summary>
        /// Takes no arguments and returns a handle-aliased int.
        /// </summary>
        [DispId(218)]
        [return: ComAliasName("stdole.OLE_HANDLE")]
        int TerGetBufferDC();

        [DispId(219)]
        int TerGetCaretPos();

        [DispId(220)]
        bool TerGetHypertext2(int LineNo, int ColNo,
            [MarshalAs(UnmanagedType.BStr)] ref string HyperText,
            [MarshalAs(UnmanagedType.BStr)] ref string HyperCode, int SelectText);

        [DispId(221)]
        int TerRowPositionEx(int JustFlag, int indent, int AllRows, int Repaint);

        [DispId(222)]
        int TerGetMarginEx(int sect, ref int LeftMarg, ref int RightMarg, ref int TopMarg,
            ref int BotMargin, ref int HeaderY, ref int FooterY);

        [DispId(223)]
        int TerGetTag(int LineNo, int ColNo, [MarshalAs(UnmanagedType.BStr)] ref string TagName,
            [MarshalAs(UnmanagedType.BStr)] ref string AuxText, ref int AuxInt, ref int flags);

        [DispId(224)]
        bool TerSetObjectAttribEx(int ObjectId, int LineType, int LineThickness,
            [ComAliasName("stdole.OLE_COLOR")] uint LineColor, int FillSolid,
            [ComAliasName("stdole.OLE_COLOR")] uint FillColor, int ZOrder);

        [DispId(225)]
        int TerGetSeqSect(int SectId);

        /// <summary>
        /// text is by value, while tail and lead are ref. TerMakeMbcs at DispId 227 reverses this,
        /// taking text by ref and tail and lead by value.
        /// </summary>
        [DispId(226)]
        int TerSplitMbcs([MarshalAs(UnmanagedType.BStr)] string text,
            [MarshalAs(UnmanagedType.BStr)] ref string tail,
            [MarshalAs(UnmanagedType.BStr)] ref string lead);

        [DispId(227)]
        int TerMakeMbcs([MarshalAs(UnmanagedType.BStr)] ref string text,
            [MarshalAs(UnmanagedType.BStr)] string tail,
            [MarshalAs(UnmanagedType.BStr)] string lead, int count);

        [DispId(228)]
        int TerGetLineEx(int LineNo,
            [MarshalAs(UnmanagedType.BStr)] ref string LineText,
            [MarshalAs(UnmanagedType.BStr)] ref string LineLead, ref short LineFont);

        [DispId(229)]
        bool TerSetLineEx(int LineNo, [MarshalAs(UnmanagedType.BStr)] string LineText,
            [MarshalAs(UnmanagedType.BStr)] string LineLead, ref short LineFont);

        [DispId(230)]
        int TerMbcsLen([MarshalAs(UnmanagedType.BStr)] string text);

        /// <summary>
        /// Returns a 16-bit short for the position given by pos.
        /// </summary>
        [DispId(231)]
        short TerMbcsChar([MarshalAs(UnmanagedType.BStr)] string text, int pos);

        [DispId(232)]
        int TerInsertBookmark(int line, int Col, [MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(233)]
        bool TerDeleteBookmark([MarshalAs(UnmanagedType.BStr)] string name);

        [DispId(234)]
        bool TerPosBookmark([MarshalAs(UnmanagedType.BStr)] string name, int Repaint);

        /// <summary>
        /// BkmNo goes in by value and name comes back by reference.
        /// </summary>
        [DispId(235)]
        int TerGetBookmark(int BkmNo, [MarshalAs(UnmanagedType.BStr)] ref string name);

        [DispId(236)]
        bool TerCreateFirstHdrFtr(int HdrFtr);

        [DispId(237)]
        bool TerDeleteFirstHdrFtr(int HdrFtr, int msg);

        [DispId(238)]
        bool TerPosHdrFtrEx(int sect, int HdrFtr, int pos, int Repaint);

        [DispId(239)]
        int TerGetRtfDocInfo(int InfoType, [MarshalAs(UnmanagedType.BStr)] ref string InfoString);

        [DispId(240)]
        bool TerSetRtfDocInfo(int InfoType, [MarshalAs(UnmanagedType.BStr)] string InfoString);

        [DispId(241)]
        int TerPictureFromEmf([MarshalAs(UnmanagedType.BStr)] string FileName,
            int align, int insert);

        [DispId(242)]
        bool TerInsertField([MarshalAs(UnmanagedType.BStr)] string FldName,
            [MarshalAs(UnmanagedType.BStr)] string FldData, int Repaint);

        [DispId(243)]
        int TerGetField(int LineNo, int ColNo, int FldType,
            [MarshalAs(UnmanagedType.BStr)] ref string FldText);

        [DispId(244)]
        bool TerLocateField(int loc, [MarshalAs(UnmanagedType.BStr)] string FldName,
            int exact, int Repaint);

        [DispId(245)]
        bool TerPrint2(int dialog, int FirstPage, int LastPage, int copies, int colate);

        [DispId(246)]
        bool TerChangeField([MarshalAs(UnmanagedType.BStr)] string FldName,
            [MarshalAs(UnmanagedType.BStr)] string FldData, int Repaint);

        [DispId(247)]
        bool TerDeleteField(int Repaint);

        [DispId(248)]
        bool TerSetTextCase(int CaseType, int Repaint);

        [DispId(249)]
        bool TerSetCharSpace(int dialog, int adjust, int Repaint);

        [DispId(250)]
        bool TerSetFontSpace(int FontId, int adjust, int Repaint);

        [DispId(251)]
        int TerGetFontSpace(int FontId);

        [DispId(252)]
        bool TerScrToTwipsX(int ScrUnit, ref int TwipsUnit);

        [DispId(253)]
        bool TerScrToTwipsY(int ScrUnit, ref int TwipsUnit);

        [DispId(254)]
        bool TerOverridePageSize(int PgWidth, int PgHeight);

        [DispId(255)]
        int TerGetWordCount(int flags);

        [DispId(256)]
        int TerPageFromLine(int LineNo);

        [DispId(257)]
        bool TerSetFontStyleId(int FontNo, int CharStyId, int ParaStyId);

        [DispId(258)]
        int TerCreateFont2(int ReuseId, int shared, [MarshalAs(UnmanagedType.BStr)] string typeface,
            int PointSize, int styles, [ComAliasName("stdole.OLE_COLOR")] uint TextColor,
            [ComAliasName("stdole.OLE_COLOR")] uint BkColor,
            int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand);

        [DispId(259)]
        bool TerSetHdrRow(int CurCell, int SetReset, int Repaint);

        /// <summary>
        /// DocName is ref in both directions, so its value is sent in and can be replaced in the
        /// same call.
        /// </summary>
        [DispId(260)]
        bool TerDocName(int GetSet, [MarshalAs(UnmanagedType.BStr)] ref string DocName);

        [DispId(261)]
        bool TerSetRowKeep(int CurCell, int SetReset, int Repaint);

        [DispId(262)]
        int TerGetFontFieldId(int FontId);

        [DispId(263)]
        bool TerSetSect2(int NumCols, int ColSpace, int StartPage, int FirstPageNo,
            int FirstBin, int NextBin);

        [DispId(264)]
        bool TerGetCharDim(int FontId, int CharVal, ref int width, ref int height, int ForScreen);

        [DispId(265)]
        bool TerGetDeviceRes(ref int ResX, ref int ResY, int ForScreen);

        [DispId(266)]
        bool TerSetTextAreaSize(int AreaWidth, int AreaHeight);

        [DispId(267)]
        bool GetFontInfo2(int FontId, [MarshalAs(UnmanagedType.BStr)] ref string typeface,
            ref int twipsize, ref int styles);

        [DispId(268)]
        int TerSetFlags3(int SetReset, int FlagValues);

        [DispId(269)]
        int TerGetTagEx(int LineNo, int ColNo, int TagType,
            [MarshalAs(UnmanagedType.BStr)] ref string TagName,
            [MarshalAs(UnmanagedType.BStr)] ref string AuxText,
            ref int AuxInt, ref int flags);

        [DispId(270)]
        bool TerPosTagEx(int TagType, int TagId, [MarshalAs(UnmanagedType.BStr)] string TagName,
            int SearchScope, int Repaint);

        [DispId(271)]
        bool TerGetTablePos(ref int TableNo, ref int RowNo, ref int ColNo);

        /// <summary>
        /// TerAnd and TerOr each take two ints and return an int from the control, so each call is
        /// a full IDispatch round trip.
        /// </summary>
        [DispId(272)]
        int TerAnd(int val1, int val2);

        [DispId(273)]
        int TerOr(int val1, int val2);

        [DispId(274)]
        bool TerCommand2(int CmdId, int send);

        [DispId(275)]
        bool TerIsModified();

        [DispId(276)]
        int TerSpellCheck(int StopAfterFirst, int msg);

        [DispId(277)]
        bool TerGetPageBorderDim(ref int width, ref int height);

        [DispId(278)]
        int TerInsertTextInputField([MarshalAs(UnmanagedType.BStr)] string FldName,
            [MarshalAs(UnmanagedType.BStr)] string FldData, int MaxLen, int ShowBorder,
            [MarshalAs(UnmanagedType.BStr)] string typeface, int TwipsSize, int style,
            [ComAliasName("stdole.OLE_COLOR")] uint TextColor, int insert, int Repaint);

        [DispId(279)]
        int TerInsertCheckBoxField([MarshalAs(UnmanagedType.BStr)] string FldName,
            int TwipsSize, int @checked, int insert, int Repaint);

        [DispId(280)]
        bool TerGetParaInfo2(int LineNo, ref int LeftIndent, ref int RightIndent,
            ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId,
            ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter,
            ref int SpaceBetween, ref int flags, ref int Aux1Id,
            [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor);

        [DispId(281)]
        bool TerDeleteStyle(int StyleId, [MarshalAs(UnmanagedType.BStr)] string StyleName);

        [DispId(282)]
        bool TerSetDefDir([MarshalAs(UnmanagedType.BStr)] string DefDir, int DefFileType);

        [DispId(283)]
        bool TerSetCharLang(int LangId, int Repaint);

        [DispId(284)]
        int TerGetFontLang(int FontId);

        [DispId(285)]
        bool TerSetDefLang(int LangId);

        [DispId(286)]
        bool TerSetFocus();

        [DispId(287)]
        int TerGetStyleId([MarshalAs(UnmanagedType.BStr)] string StyleName);

        [DispId(288)]
        bool TerLocateFontId(int FontId, ref int LineNo, ref int ColNo);

        [DispId(289)]
        int TerSetBullet2(int SetReset, int IsBullet, int StartNbr, int level,
            int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef,
            [MarshalAs(UnmanagedType.BStr)] string TextAft, int Repaint);

        [DispId(290)]
        int TerCreateBulletId2(int IsBullet, int StartNbr, int level, int BltNbrType,
            [MarshalAs(UnmanagedType.BStr)] string TextBef,
            [MarshalAs(UnmanagedType.BStr)] string TexAft);

        [DispId(291)]
        int TerLocateInputField(int location, int Repaint);

        [DispId(292)]
        bool TerGetInputFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] ref string FldName,
            ref int FldType, ref int HasBorder);

        [DispId(293)]
        bool TerGetCheckboxInfo(int ObjId, ref int @checked);

        [DispId(294)]
        bool TerGetTextFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] ref string TextData,
            ref int MaxChars, ref int BoxWidth,
            [MarshalAs(UnmanagedType.BStr)] ref string typeface,
            ref int TwipsSize, ref int style);

        [DispId(295)]
        bool TerSetCheckboxInfo(int ObjId, int @checked);

        [DispId(296)]
        bool TerSetInputFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] string FldName, int HasBorder);

        [DispId(297)]
        bool TerSetTextFieldInfo(int ObjId, [MarshalAs(UnmanagedType.BStr)] string TextData,
            int MaxChars, int BoxWidth, [MarshalAs(UnmanagedType.BStr)] string typeface,
            int TwipsSize, int style);

        [DispId(298)]
        bool TerGetSelection(ref int BegLine, ref int BegCol, ref int EndLine, ref int EndCol);

        [DispId(299)]
        bool TerInsertDateTime([MarshalAs(UnmanagedType.BStr)] string DateFmt, int Repaint);

        [DispId(300)]
        bool TerInsertToc(int Repaint);

        [DispId(301)]
        int TerGetStyleInfo(int StyleId,
            [MarshalAs(UnmanagedType.BStr)] ref string StyleName, ref int StyleType);

        [DispId(302)]
        bool TerSelectRow(int Repaint);

        [DispId(303)]
        int TerInsertOleFile([MarshalAs(UnmanagedType.BStr)] string FileName,
            int embed, int IsIcon, int LineNo, int ColNo);

        [DispId(304)]
        int TerGetVisibleCol(int LineNo, int ColNo);

        [DispId(305)]
        int TerSetFlags4(int SetReset, int FlagValues);

        [DispId(306)]
        int TerGetPageOrient2(int PageNo, ref int PageWidth, ref int PageHeight,
            ref int HiddenX, ref int HiddenY);

        [DispId(307)]
        bool TerDeleteHdrFtr(int HdrFtr, int msg);

        [DispId(308)]
        int TerGetTableLevel(int LineNo);

        [DispId(309)]
        int TerGetRowInfo(int RowId, ref int height, ref int MinHeight, ref int FixWidth,
            ref int PrevRow, ref int NextRow, ref int indent, ref int flags, ref int border,
            ref int CurWidth);

        [DispId(310)]
        bool TerSetCaretPos(int CaretPos);

        [DispId(311)]
        bool TerUpdateToolbar();

        [DispId(312)]
        bool TerPosAfterTable(int OuterMost, int Repaint);

        [DispId(313)]
        bool TerGetParaInfo3(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent,
            ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId,
            ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter,
            ref int SpaceBetween, ref int flags, ref int Aux1Id,
            [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor);

        [DispId(314)]
        bool TerSetParaSpacing2(int SpaceBefore, int SpaceAfter, int SpaceBetween,
            int LineSpacing, int Repaint);

        [DispId(315)]
        bool TerQueryExit();

        [DispId(316)]
        int TerInsertFootnote2([MarshalAs(UnmanagedType.BStr)] string FootnoteMarker,
            [MarshalAs(UnmanagedType.BStr)] string FootnoteText,
            int FootnoteStyle, int IsFootnote, int Repaint);

        [DispId(317)]
        int TerEditList(int NewList, int ListId, int PropDialog,
            [MarshalAs(UnmanagedType.BStr)] string ListName, int nested, int flags);

        [DispId(318)]
        int TerEditListOr(int NewListOr, int ListOrId, int PropDialog,
            int ListId, int OverrideLevels, int flags);

        [DispId(319)]
        bool TerEditListLevel(int IsList, int ListId, int level, int StartAt,
            int NumType, int CharAft, [MarshalAs(UnmanagedType.BStr)] string ListText,
            int FontId, int flags);

        [DispId(320)]
        bool TerSetParaList(int dialog, int ParaId, int ListOr, int level, int Repaint);

        [DispId(321)]
        int TerCreateListBulletId(int ListOr, int level);

        [DispId(322)]
        bool TerSetStatusColor([ComAliasName("stdole.OLE_COLOR")] uint StatusColor,
            [ComAliasName("stdole.OLE_COLOR")] uint StatusBkColor);

        /// <summary>
        /// This returns bool, unlike the short result of TerMenuEnable.
        /// </summary>
        [DispId(323)]
        bool TerMenuEnable2(int CommandId);

        [DispId(324)]
        bool TerMenuSelect2(int CommandId);

        [DispId(325)]
        bool TerSetCellInfo2(int CellId, [ComAliasName("stdole.OLE_COLOR")] uint BackColor,
            int margin, int ParentCell);

        [DispId(326)]
        bool TerEditTooltip(int TlbId, [MarshalAs(UnmanagedType.BStr)] string Tootip);

        [DispId(327)]
        int TerGetBulletInfo2(int IsType, int ParamId, ref int IsBullet, ref int NbrStart,
            ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags);

        [DispId(328)]
        bool TerSetParaIndent(int IndentLeft, int IndentRight, int IndentFirst, int Repaint);

        [DispId(329)]
        bool TerGetListInfo(int ListId, [MarshalAs(UnmanagedType.BStr)] ref string ListName,
            ref int LevelCount, ref int flags);

        [DispId(330)]
        bool TerGetListOrInfo(int ListOrId, ref int ListId, ref int LevelCount, ref int flags);

        [DispId(331)]
        bool TerGetListLevelInfo(int IsList, int ListId, int level, ref int StartAt,
            ref int NumType, ref int CharAft, [MarshalAs(UnmanagedType.BStr)] ref string ListText,
            ref int FontId, ref int flags);

        [DispId(332)]
        bool TerDeleteObject(int PictId);

        [DispId(333)]
        bool TerGetListInfo2(int ListId, [MarshalAs(UnmanagedType.BStr)] ref string ListName,
            ref int LevelCount, ref int flags, ref int RtfId, ref int TmplId);

        [DispId(334)]
        bool TerSpellCheckerPopped();

        [DispId(335)]
        bool TerEngageCaret(int AtCursorLoc);

        /// <summary>
        /// The setter takes colours in the order Top, Bot, Left, Right, while TerGetCellBorderColor
        /// at DispId 337 returns them as Left, Right, Top, Bot. Mixing the two orders swaps sides
        /// silently, because all four are uint.
        /// </summary>
        [DispId(336)]
        bool TerCellBorderColor(int select, [ComAliasName("stdole.OLE_COLOR")] uint TopColor,
            [ComAliasName("stdole.OLE_COLOR")] uint BotColor,
            [ComAliasName("stdole.OLE_COLOR")] uint LeftColor,
            [ComAliasName("stdole.OLE_COLOR")] uint RightColor, int Repaint);

        [DispId(337)]
        bool TerGetCellBorderColor(int CellId, [ComAliasName("stdole.OLE_COLOR")] ref uint LeftColor,
            [ComAliasName("stdole.OLE_COLOR")] ref uint RightColor,
            [ComAliasName("stdole.OLE_COLOR")] ref uint TopColor,
            [ComAliasName("stdole.OLE_COLOR")] ref uint BotColor);

        [DispId(338)]
        bool TerGetParaInfo4(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent,
            ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId,
            ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter,
            ref int SpaceBetween, ref int flags, ref int Aux1Id,
            [ComAliasName("stdole.OLE_COLOR")] ref uint BkColor, ref int LineSpacing);

        [DispId(339)]
        bool TerRecreateToolbar(int show);

        [DispId(340)]
        bool TerHideToolbarIcon(int id, int hide);

        [DispId(341)]
        bool TerSetPictOffset(int PictId, int Offset, int Repaint);

        [DispId(342)]
        int TerGetPictOffset(int PictId);

        [DispId(343)]
        bool TerUpdateHyperlinkText([MarshalAs(UnmanagedType.BStr)] string NewText, int Repaint);

        [DispId(344)]
        bool TerUpdateHyperlinkCode([MarshalAs(UnmanagedType.BStr)] string NewCode);

        [DispId(345)]
        int TerInsertHyperlink([MarshalAs(UnmanagedType.BStr)] string LinkText,
            [MarshalAs(UnmanagedType.BStr)] string LinkCode,
            int PictId, int Repaint);

        [DispId(346)]
        bool TerFindHlinkField([MarshalAs(UnmanagedType.BStr)] string CodeString1,
            [MarshalAs(UnmanagedType.BStr)] string CodeString2,
            ref int pLine, ref int pCol);

        [DispId(347)]
        bool TerLocateFieldChar(int FieldId, [MarshalAs(UnmanagedType.BStr)] string FieldCode,
            int present, ref int StartLine, ref int StartCol, int forward);

        [DispId(348)]
        bool TerPosTable2(int TableNo, int RowNo, int ColNo, int pos,
            int ParentCell, int Repaint);

        [DispId(349)]
        bool TerGetTablePos2(ref int TableNo, ref int RowNo, ref int ColNo, int ParentCell);

        [DispId(350)]
        bool TerSetSectBorder(int SectId, int BorderType, int width, int space,
            [ComAliasName("stdole.OLE_COLOR")] uint color, int Repaint);

        [DispId(351)]
        bool TerSetSectPageSize(int SectId, int PageSize, int PageWidth, int PageHeight, int Repaint);

        [DispId(352)]
        bool TerCellWidth(int select, int width, int margin, int refresh);

        [DispId(353)]
        bool TerPosTable3(int TableId, int RowNo, int ColNo, int pos, int Repaint);

        [DispId(354)]
        int TerGetTableId(int RowId);

        [DispId(355)]
        bool TerSetTableId(int RowId, int TableId);

        /// <summary>
        /// ProgId is marked LPStr, unlike the BSTR strings elsewhere. TerSetOcxIntProp and
        /// TerSetOcxTextProp also use LPStr for their string parameters.
        /// </summary>
        [DispId(356)]
        int TerCreateOcxObject2([MarshalAs(UnmanagedType.LPStr)] string ProgId, int width, int height);

        [DispId(357)]
        int TerSetOcxIntProp(int obj, [MarshalAs(UnmanagedType.LPStr)] string PropName, int PropValue);

        [DispId(358)]
        int TerSetOcxTextProp(int obj, [MarshalAs(UnmanagedType.LPStr)] string PropName,
            [MarshalAs(UnmanagedType.LPStr)] string PropText);

        /// <summary>
        /// The result is marshalled as IDispatch into a plain object, so its members can be reached
        /// only through late binding, for example with dynamic.
        /// </summary>
        [DispId(359)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object TerGetOcxObject(int ObjId);

        [DispId(360)]
        int TerRotateFrameText(int dialog, int LineNo, int direction, int refresh);

        /// <summary>
        /// pSearch and pReplace are each a single ref short, not a string or array, so one 16-bit
        /// value is passed by reference for each.
        /// </summary>
        [DispId(361)]
        int TerSearchReplaceU(ref short pSearch, ref short pReplace,
            int flags, int StartPos, ref int EndPos, ref int BufSize);

        [DispId(362)]
        int TerSetPictFrame2(int pict, int FrameType, int x, int y, int Repaint);

        [DispId(363)]
        int TerGetParam(int ParamType);

        [DispId(364)]
        int TerGetOlePtr(int obj, int InfoType);

        [DispId(365)]
        int TerSetFrameMarginDist(int distance);

        [DispId(366)]
        int TerSetUndoRef(int UndoRef);

        /// <summary>
        /// lParam is a 32-bit int, and text receives the control's string by reference.
        /// TerString2Lparam at DispId 368 takes text by value instead.
        /// </summary>
        [DispId(367)]
        int TerLparam2String(int lParam, [MarshalAs(UnmanagedType.BStr)] ref string text);

        [DispId(368)]
        int TerString2Lparam([MarshalAs(UnmanagedType.BStr)] string text, int lParam);

        [DispId(369)]
        int TerGetTabStop2(int IdType, int line, int TabNo, ref int TabPos,
            ref int TabType, ref int TabFlags);

        [DispId(370)]
        int TerSearchReplace2([MarshalAs(UnmanagedType.BStr)] string SearchText,
            [MarshalAs(UnmanagedType.BStr)] string ReplaceText,
            int flags, int StartPos, int EndPos);

        [DispId(371)]
        int TerSetParaTextFlow(int dialog, int TextFlow, int Repaint);

        [DispId(372)]
        int TerSetSectTextFlow(int sect, int TextFlow, int Repaint);

        [DispId(373)]
        int TerSetRowTextFlow(int dialog, int AllRows, int TextFlow, int Repaint);

        [DispId(374)]
        int TerSetDocTextFlow(int dialog, int TextFlow, int Repaint);

        [DispId(375)]
        int TerSetWaveUnderline(int LineNo, int StartCol, int EndCol, int SetReset, int Repaint);

        [DispId(376)]
        int TerApplyHyperlink([MarshalAs(UnmanagedType.BStr)] string LinkCode, int Repaint);

        [DispId(377)]
        int TerSetPreview(int NumPages, int ZoomPct, int ShowToolBar);

        [DispId(378)]
        int TerSetBullet3(int SetReset, int bullet, int StartNbr, int level,
            int BltNbrType, [MarshalAs(UnmanagedType.BStr)] string TextBef,
            [MarshalAs(UnmanagedType.BStr)] string TextAft, int flags, int Repaint);

        [DispId(379)]
        int TerCreateBulletId3(int IsBullet, int StartNbr, int level, int BltNbrType,
            [MarshalAs(UnmanagedType.BStr)] string TextBef,
            [MarshalAs(UnmanagedType.BStr)] string TextAft, int flags);

        [DispId(380)]
        bool TerPictAltInfo(int PictId, int GetInfo,
            [MarshalAs(UnmanagedType.BStr)] ref string AltInfo);

        [DispId(381)]
        int TerGetPictCropping(int PictId, int CropType);

        /// <summary>
        /// Four crop values and Repaint are plain ints. TerGetPictCropping at DispId 381 reads one
        /// value at a time, selected by CropType.
        /// </summary>
        [DispId(382)]
        bool TerSetPictCropping(int PictId, int CropLeft, int CropTop,
            int CropRight, int CropBot, int Repaint);

        [DispId(383)]
        bool TerSetMaxUndo(int MaxUndo);

        [DispId(384)]
        bool TerSelectCellText(int Repaint);

        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX for ActiveX controls, and the void return
        /// discards whatever result Invoke produces.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
}
