// Stand-in for the TOC text control (an ActiveX word processor that 013's text documents drive through
// Interop.TOC._DToc, from 009): the members of the control's interface that nothing calls. See TocTextControl.cs.

using System;

namespace Interop.TOC
{
	public partial class TocTextControl
	{
		/// <summary>
		/// Every member in this part throws NotSupportedException as soon as it is called, and that
		/// includes both getters and setters of the properties. The TOC control itself carries
		/// these calls out. Any call that reaches one of them through _DToc therefore fails here
		/// instead of editing, printing or reporting on the document.
		/// </summary>
		bool _DToc.TerSetMarginEx(int sect, int left, int right, int top, int bottom, int HeaderY, int FooterY, int refresh) { throw new NotSupportedException(); }
		bool _DToc.TerGetPageCount(ref int pTotalPages, ref int pCurPage) { throw new NotSupportedException(); }
		bool _DToc.TerInsertText(string text, int FontId, int ParaId, int refresh) { throw new NotSupportedException(); }
		int _DToc.GetTerBuffer(ref int BufSize) { throw new NotSupportedException(); }
		bool _DToc.SetTerBuffer(int hData, int BufSize, string WinTitle, int release) { throw new NotSupportedException(); }
		bool _DToc.SetTerDefaultFont(string typeface, int PointSize, int styles, uint TextColor, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.SetTerColor(uint TextColor, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetDefTextColor(uint ForeColor, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerPastePicture(int PictFormat, int hData, int ParaFID, int align, int insert) { throw new NotSupportedException(); }
		bool _DToc.SetTerParaFmt(int ParaStyle, int OnOff, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.ParaIndentTwips(int DeltaLeft, int DeltaRight, int DeltaFirst, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.ParaLeftIndent(int IndentFlag, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.ParaRightIndent(int IndentFlag, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.ParaNormal(int Repaint) { throw new NotSupportedException(); }
		bool _DToc.SetTab(int TabType, int TabPos, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.ClearTab(int TabPos, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.ClearAllTabs(int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerAppendText(string text, int FontId, int ParaId, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerCreateFont(int ReuseId, int shared, string typeface, int PointSize, int styles, uint TextColor, uint BkColor, int FieldId, int AuxId) { throw new NotSupportedException(); }
		int _DToc.TerCreateParaId(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags) { throw new NotSupportedException(); }
		int _DToc.TerDataVersion() { throw new NotSupportedException(); }
		bool _DToc.TerMergeFields(string FieldNames, string FieldData, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerPageBreak(int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerPrint(int dialog) { throw new NotSupportedException(); }
		bool _DToc.TerPrintPreviewMode(int ShowToolBar) { throw new NotSupportedException(); }
		bool _DToc.TerSetPrintPreview(int PreviewBegins) { throw new NotSupportedException(); }
		bool _DToc.TerColBreak(int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerLocateStyle(int styles, ref int StartLine, ref int StartCol, ref int StringLen) { throw new NotSupportedException(); }
		bool _DToc.TerLocateStyleChar(int styles, int present, ref int StartLine, ref int StartCol, int forward) { throw new NotSupportedException(); }
		bool _DToc.TerPosHdrFtr(int sect, int header, int pos, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerPosTable(int TableNo, int RowNo, int ColNo, int pos, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSectBreak(int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetModify(int modify) { throw new NotSupportedException(); }
		bool _DToc.TerSetOutputFormat(int OutputFormat) { throw new NotSupportedException(); }
		bool _DToc.TerSetParaShading(int shading, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerSetDefTabWidth(int NewWidth, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetParaSpacing(int SpaceBefore, int SpaceAfter, int SpaceBetween, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetFontId(int FontId) { throw new NotSupportedException(); }
		bool _DToc.SaveTerFile(string OutFile) { throw new NotSupportedException(); }
		bool _DToc.ReadTerFile(string InFile) { throw new NotSupportedException(); }
		bool _DToc.TerGetTextColor(int FontId, ref uint TextColor, ref uint TextBkColor) { throw new NotSupportedException(); }
		short _DToc.TerMenuEnable(int CommandId) { throw new NotSupportedException(); }
		short _DToc.TerMenuSelect(int CommandId) { throw new NotSupportedException(); }
		bool _DToc.TerPrintPreview(int hPreviewDC, object PreviewRect, int PageNo, int scale) { throw new NotSupportedException(); }
		bool _DToc.TerSetMargin(int LeftMarg, int RightMarg, int TopMarg, int BotMarg, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetReadOnly(int ReadOnly) { throw new NotSupportedException(); }
		bool _DToc.TerEnableSpeedKey(int CommandId, int EnableFlag) { throw new NotSupportedException(); }
		bool _DToc.TerRewrap() { throw new NotSupportedException(); }
		int _DToc.TerScrLineHeight(int LineNo) { throw new NotSupportedException(); }
		bool _DToc.TerSetPrinter(string PrinterName, string DriverName, string PortName, int hGlobal) { throw new NotSupportedException(); }
		bool _DToc.TerSetPaper(int PaperSize, int PaperOrient, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerInsertObjectId(int PictId, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetHypertext(string HyperText, string HyperCode) { throw new NotSupportedException(); }
		bool _DToc.TerCreateTable(int TableRows, int TableCols, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerInsertControl(string CtlClass, int CtlStyles, int width, int height, int align, int CtlId, int insert) { throw new NotSupportedException(); }
		int _DToc.TerInsertFootnote(string FootnoteMarker, string FoonoteText, int FootnoteStyle, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerPictureFromWmf(string FileName, int align, int insert) { throw new NotSupportedException(); }
		int _DToc.TerInsertDrawObject(int ObjType, int x, int y, int width, int height) { throw new NotSupportedException(); }
		int _DToc.TerInsertParaFrame(int x, int y, int width, int height, int boxed) { throw new NotSupportedException(); }
		bool _DToc.TerMoveParaFrame(int ParaFID, int x, int y, int width, int height) { throw new NotSupportedException(); }
		bool _DToc.TerSetPictInfo(int pict, int style, int align, int AuxId) { throw new NotSupportedException(); }
		bool _DToc.TerSetPictSize(int pict, int width, int height) { throw new NotSupportedException(); }
		bool _DToc.TerSetSect(int NumCols, int ColSpace, int StartPage) { throw new NotSupportedException(); }
		bool _DToc.TerSetBullet(int SetBullet, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerEditStyle(int StartStyle, string StyleName, int NewStyle, int StyleType, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSelectCharStyle(int StyleId, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSelectParaStyle(int StyleId, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetFontStyleId(int FontId) { throw new NotSupportedException(); }
		int _DToc.TerSetZoom(int ZoomPercent) { throw new NotSupportedException(); }
		int _DToc.TerGetPageFirstLine(int PageNum) { throw new NotSupportedException(); }
		int _DToc.TerSetTab(int TabType, int TabPos, int TabLeader, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetPageSect(int PageNo) { throw new NotSupportedException(); }
		bool _DToc.TerSetSectOrient(int PageOrient, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetPageOrient(int PageNo) { throw new NotSupportedException(); }
		int _DToc.TerRowPosition(int JustFlag, int AllRows, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerRowHeight(int MinHeight, int AllRows, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetFrameYBase(int FrameId, int FrameBase) { throw new NotSupportedException(); }
		bool _DToc.TerSetObjectAttrib(int ObjectId, int LineType, int LineThickness, uint LineColor, int FillSolid, uint FillColor) { throw new NotSupportedException(); }
		bool _DToc.TerSetBkPictId(int PictId, int PictFlag, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerInsertPictureFile(string FileName, int embed, int align, int insert) { throw new NotSupportedException(); }
		bool _DToc.TerSetTableColWidth(int ColWidth, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerInsertTableCol(int InsertColumn, int AllRows, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerInsertTableRow(int InsertRow, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerCellBorder(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerCellShading(int select, int ShadingPercent, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerPosLineAtTop(int LineNo, int WinTop) { throw new NotSupportedException(); }
		int _DToc.TerSetFlags(int SetReset, int FlagValues) { throw new NotSupportedException(); }
		bool _DToc.TerGetFrameSize(int FrameId, ref int x, ref int y, ref int width, ref int height) { throw new NotSupportedException(); }
		int _DToc.TerGetTabStop(int LineNo, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags) { throw new NotSupportedException(); }
		bool _DToc.TerAppendTextEx(string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetParaInfo(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags) { throw new NotSupportedException(); }
		bool _DToc.TerGetLineInfo(int LineNo, ref int ParaId, ref int CellId, ref int ParaFID, ref int LineX, ref int LineY, ref int LineHeight, ref int lflags, ref int InfoFlags) { throw new NotSupportedException(); }
		int _DToc.TerGetLastMessage(ref string TerMessage, ref string DebugMsg) { throw new NotSupportedException(); }
		bool _DToc.TerResetLastMessage() { throw new NotSupportedException(); }
		bool _DToc.TerPictLinkName(int PictId, int GetName, ref string FileName) { throw new NotSupportedException(); }
		bool _DToc.TerGetCellInfo(int CellId, ref int TableRow, ref int PrevCell, ref int NextCell, ref int CellWidth, ref int CcellBorder, ref int CellShading, ref int RowSpan, ref int ColSpan, ref int CellFlags) { throw new NotSupportedException(); }
		int _DToc.TerGetControlId(int PictId) { throw new NotSupportedException(); }
		bool _DToc.TerRepaginate(int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetReadOnly() { throw new NotSupportedException(); }
		bool _DToc.TerSetParaAuxId(int FirstLine, int LastLine, int AuxId) { throw new NotSupportedException(); }
		bool _DToc.TerSavePict(int PictId, string FileName) { throw new NotSupportedException(); }
		bool _DToc.TerSetParaId(int FirstLine, int LastLine, int ParaId) { throw new NotSupportedException(); }
		int _DToc.TerCreateCellId(int NewRow, int PrevCell, int RowAlign, int RowPos, int RowMinHeight, int CellWidth, int shading, int LeftWidth, int RightWidth, int TopWidth, int BotWidth, int RowSpan, int ColSpan, int CellFlags) { throw new NotSupportedException(); }
		bool _DToc.TerSetCharAuxId(int AuxId, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerInsertLine(string text, int FontId, int ParaId, int CellId, int ParaFID, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerDeleteCells(int SelectType, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerShrinkFontTable() { throw new NotSupportedException(); }
		bool _DToc.TerSetPaperEx(int PaperSize, int PaperWidth, int PaperLength, int PaperOrient, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetLine(int LineNo, ref string LineText, ref short LineFont) { throw new NotSupportedException(); }
		bool _DToc.TerSetLine(int LineNo, string LineText, ref short LineFont) { throw new NotSupportedException(); }
		bool _DToc.TerTextPosToPix(int RelativeTo, int LineNo, int Col, ref int x, ref int y) { throw new NotSupportedException(); }
		int _DToc.TerFileToMem(string FileName, ref int FileSize) { throw new NotSupportedException(); }
		bool _DToc.TerSelectPrint() { throw new NotSupportedException(); }
		bool _DToc.TerPosFrame(int FrameNo, int pos, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerPosBodyText(int sect, int pos, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerPixToTextPos(int RelativeTo, int x, int y, ref int LineNo, ref int ColNo) { throw new NotSupportedException(); }
		bool _DToc.TerSetNextFontAux1Id(int Aux1Id) { throw new NotSupportedException(); }
		int _DToc.TerGetFontAux1Id(int FontId) { throw new NotSupportedException(); }
		bool _DToc.TerSetPflags(int pflags, int OnOff, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetCharSet(int NewCharSet) { throw new NotSupportedException(); }
		bool _DToc.TerCommand(int CmdId) { throw new NotSupportedException(); }
		bool _DToc.TerInsertRtfFile(string FileName, int LineNo, int ColNo, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetSearchString(string SearchFor, int CaseSensitive) { throw new NotSupportedException(); }
		bool _DToc.TerPosPage(int NewPage) { throw new NotSupportedException(); }
		bool _DToc.TerGetPagePos(ref int PageNo, ref int PagePos) { throw new NotSupportedException(); }
		bool _DToc.TerSetPagePos(int PageNo, int PagePos) { throw new NotSupportedException(); }
		bool _DToc.TerSetSectEx(int NumCols, int ColSpace, int StartPage, int FirstPageNo) { throw new NotSupportedException(); }
		bool _DToc.TerGetHypertextEx(ref string HyperText, ref string HyperCode, int SelectText) { throw new NotSupportedException(); }
		int _DToc.TerGetPageOrientEx(int PageNo, ref int PageWidth, ref int PageHeight) { throw new NotSupportedException(); }
		bool _DToc.TerHtmlCellWidthFlag(int selection, int WidthFlag, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetNewFrameDim(int x, int y, int width, int height, int PageTop) { throw new NotSupportedException(); }
		bool _DToc.TerSetBorderColor(uint BorderColor) { throw new NotSupportedException(); }
		bool _DToc.TerCellColor(int select, uint CellColor, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerInsertPictureFileXY(string FileName, int embed, int align, int insert, int x, int y) { throw new NotSupportedException(); }
		int _DToc.TerSetBulletEx(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetBulletInfo(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int flags) { throw new NotSupportedException(); }
		int _DToc.TerCreateBulletId(int IsBullet, int StartNbr, int level, int BltNbrType) { throw new NotSupportedException(); }
		int _DToc.TerSetBulletId(int BltId, int ParaId) { throw new NotSupportedException(); }
		int _DToc.TerPictureFromJpg(string FielName, int align, int insert) { throw new NotSupportedException(); }
		bool _DToc.TerSetWrapWidth(int WidthChars, int WidthTwips, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerOverrideStyles(int TerStyles) { throw new NotSupportedException(); }
		int _DToc.TerInsertLineObject(int x1, int y1, int x2, int y2) { throw new NotSupportedException(); }
		int _DToc.TerCreateParaIdEx(int ReuseId, int shared, int LeftIndent, int RightIndent, int FirstIndent, int TabId, int StyleId, int AuxId, int shading, int pflags, int SpaceBefore, int SpaceAfter, int SpaceBetween, int flags, int BltId, uint BkColor) { throw new NotSupportedException(); }
		bool _DToc.TerSetParaBkColor(int ShowDialog, uint BkColor, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerIgnoreCommand() { throw new NotSupportedException(); }
		bool _DToc.TerFlushUndo() { throw new NotSupportedException(); }
		bool _DToc.TerSetWinBorder(int border) { throw new NotSupportedException(); }
		bool _DToc.TerLineSelected(int LineNo) { throw new NotSupportedException(); }
		bool _DToc.TerCellVertAlign(int select, int AlignType, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSelectCol(int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerDeleteHypertext(int LineNo, int ColNo, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetCellBorderWidth(int CellId, ref int LeftWidth, ref int RightWidth, ref int TopWidth, ref int BotWidth) { throw new NotSupportedException(); }
		bool _DToc.TerSetAccelHandle(int hNewAcc) { throw new NotSupportedException(); }
		bool _DToc.TerGetSectInfo(ref int NumCol, ref int ColSpace, ref int StartPage, ref int FirstPageNo) { throw new NotSupportedException(); }
		int _DToc.TerSetFlags2(int SetFlags, int FlagValues) { throw new NotSupportedException(); }
		int _DToc.TerCreateParaFrameId(int x, int y, int width, int height) { throw new NotSupportedException(); }
		int _DToc.TerSetTag(int LineNo, int ColNo, string TagName, string AuxText, int AuxInt, int flags) { throw new NotSupportedException(); }
		bool _DToc.TerPosTag(int TagId, string TagName, int SearchScope, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerPrintEx(int dialog, int FirstPage, int LastPage) { throw new NotSupportedException(); }
		bool _DToc.TerGetDrawObjectInfo(int FrameId, ref int width, ref int height, ref int LineWidth, ref uint LineColor, ref uint FillColor, ref int flags) { throw new NotSupportedException(); }
		int _DToc.TerGetDispPageNo(int PageNo) { throw new NotSupportedException(); }
		bool _DToc.TerIsPrinting() { throw new NotSupportedException(); }
		int _DToc.TerInsertOleObject(string ProgName) { throw new NotSupportedException(); }
		bool _DToc.TerAdjustHtmlTable() { throw new NotSupportedException(); }
		int _DToc.TerXlateControlId(int CtlId) { throw new NotSupportedException(); }
		int _DToc.TerGetBufferDC() { throw new NotSupportedException(); }
		bool _DToc.TerGetHypertext2(int LineNo, int ColNo, ref string HyperText, ref string HyperCode, int SelectText) { throw new NotSupportedException(); }
		int _DToc.TerRowPositionEx(int JustFlag, int indent, int AllRows, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetMarginEx(int sect, ref int LeftMarg, ref int RightMarg, ref int TopMarg, ref int BotMargin, ref int HeaderY, ref int FooterY) { throw new NotSupportedException(); }
		int _DToc.TerGetTag(int LineNo, int ColNo, ref string TagName, ref string AuxText, ref int AuxInt, ref int flags) { throw new NotSupportedException(); }
		bool _DToc.TerSetObjectAttribEx(int ObjectId, int LineType, int LineThickness, uint LineColor, int FillSolid, uint FillColor, int ZOrder) { throw new NotSupportedException(); }
		int _DToc.TerGetSeqSect(int SectId) { throw new NotSupportedException(); }
		int _DToc.TerSplitMbcs(string text, ref string tail, ref string lead) { throw new NotSupportedException(); }
		int _DToc.TerMakeMbcs(ref string text, string tail, string lead, int count) { throw new NotSupportedException(); }
		int _DToc.TerGetLineEx(int LineNo, ref string LineText, ref string LineLead, ref short LineFont) { throw new NotSupportedException(); }
		bool _DToc.TerSetLineEx(int LineNo, string LineText, string LineLead, ref short LineFont) { throw new NotSupportedException(); }
		int _DToc.TerMbcsLen(string text) { throw new NotSupportedException(); }
		short _DToc.TerMbcsChar(string text, int pos) { throw new NotSupportedException(); }
		bool _DToc.TerCreateFirstHdrFtr(int HdrFtr) { throw new NotSupportedException(); }
		bool _DToc.TerDeleteFirstHdrFtr(int HdrFtr, int msg) { throw new NotSupportedException(); }
		bool _DToc.TerPosHdrFtrEx(int sect, int HdrFtr, int pos, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetRtfDocInfo(int InfoType, ref string InfoString) { throw new NotSupportedException(); }
		bool _DToc.TerSetRtfDocInfo(int InfoType, string InfoString) { throw new NotSupportedException(); }
		int _DToc.TerPictureFromEmf(string FileName, int align, int insert) { throw new NotSupportedException(); }
		bool _DToc.TerInsertField(string FldName, string FldData, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetField(int LineNo, int ColNo, int FldType, ref string FldText) { throw new NotSupportedException(); }
		bool _DToc.TerLocateField(int loc, string FldName, int exact, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerPrint2(int dialog, int FirstPage, int LastPage, int copies, int colate) { throw new NotSupportedException(); }
		bool _DToc.TerChangeField(string FldName, string FldData, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerDeleteField(int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetTextCase(int CaseType, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetCharSpace(int dialog, int adjust, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetFontSpace(int FontId, int adjust, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetFontSpace(int FontId) { throw new NotSupportedException(); }
		bool _DToc.TerScrToTwipsX(int ScrUnit, ref int TwipsUnit) { throw new NotSupportedException(); }
		bool _DToc.TerScrToTwipsY(int ScrUnit, ref int TwipsUnit) { throw new NotSupportedException(); }
		bool _DToc.TerOverridePageSize(int PgWidth, int PgHeight) { throw new NotSupportedException(); }
		int _DToc.TerGetWordCount(int flags) { throw new NotSupportedException(); }
		int _DToc.TerPageFromLine(int LineNo) { throw new NotSupportedException(); }
		bool _DToc.TerSetFontStyleId(int FontNo, int CharStyId, int ParaStyId) { throw new NotSupportedException(); }
		int _DToc.TerCreateFont2(int ReuseId, int shared, string typeface, int PointSize, int styles, uint TextColor, uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand) { throw new NotSupportedException(); }
		bool _DToc.TerSetHdrRow(int CurCell, int SetReset, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerDocName(int GetSet, ref string DocName) { throw new NotSupportedException(); }
		bool _DToc.TerSetRowKeep(int CurCell, int SetReset, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetFontFieldId(int FontId) { throw new NotSupportedException(); }
		bool _DToc.TerSetSect2(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin) { throw new NotSupportedException(); }
		bool _DToc.TerGetCharDim(int FontId, int CharVal, ref int width, ref int height, int ForScreen) { throw new NotSupportedException(); }
		bool _DToc.TerGetDeviceRes(ref int ResX, ref int ResY, int ForScreen) { throw new NotSupportedException(); }
		bool _DToc.TerSetTextAreaSize(int AreaWidth, int AreaHeight) { throw new NotSupportedException(); }
		bool _DToc.GetFontInfo2(int FontId, ref string typeface, ref int twipsize, ref int styles) { throw new NotSupportedException(); }
		int _DToc.TerSetFlags3(int SetReset, int FlagValues) { throw new NotSupportedException(); }
		bool _DToc.TerPosTagEx(int TagType, int TagId, string TagName, int SearchScope, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetTablePos(ref int TableNo, ref int RowNo, ref int ColNo) { throw new NotSupportedException(); }
		int _DToc.TerAnd(int val1, int val2) { throw new NotSupportedException(); }
		int _DToc.TerOr(int val1, int val2) { throw new NotSupportedException(); }
		bool _DToc.TerCommand2(int CmdId, int send) { throw new NotSupportedException(); }
		bool _DToc.TerIsModified() { throw new NotSupportedException(); }
		int _DToc.TerSpellCheck(int StopAfterFirst, int msg) { throw new NotSupportedException(); }
		bool _DToc.TerGetPageBorderDim(ref int width, ref int height) { throw new NotSupportedException(); }
		int _DToc.TerInsertTextInputField(string FldName, string FldData, int MaxLen, int ShowBorder, string typeface, int TwipsSize, int style, uint TextColor, int insert, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerInsertCheckBoxField(string FldName, int TwipsSize, int @checked, int insert, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetParaInfo2(int LineNo, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, ref uint BkColor) { throw new NotSupportedException(); }
		bool _DToc.TerDeleteStyle(int StyleId, string StyleName) { throw new NotSupportedException(); }
		bool _DToc.TerSetDefDir(string DefDir, int DefFileType) { throw new NotSupportedException(); }
		bool _DToc.TerSetCharLang(int LangId, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetFontLang(int FontId) { throw new NotSupportedException(); }
		bool _DToc.TerSetDefLang(int LangId) { throw new NotSupportedException(); }
		bool _DToc.TerSetFocus() { throw new NotSupportedException(); }
		int _DToc.TerGetStyleId(string StyleName) { throw new NotSupportedException(); }
		bool _DToc.TerLocateFontId(int FontId, ref int LineNo, ref int ColNo) { throw new NotSupportedException(); }
		int _DToc.TerSetBullet2(int SetReset, int IsBullet, int StartNbr, int level, int BltNbrType, string TextBef, string TextAft, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerCreateBulletId2(int IsBullet, int StartNbr, int level, int BltNbrType, string TextBef, string TexAft) { throw new NotSupportedException(); }
		int _DToc.TerLocateInputField(int location, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetInputFieldInfo(int ObjId, ref string FldName, ref int FldType, ref int HasBorder) { throw new NotSupportedException(); }
		bool _DToc.TerGetCheckboxInfo(int ObjId, ref int @checked) { throw new NotSupportedException(); }
		bool _DToc.TerGetTextFieldInfo(int ObjId, ref string TextData, ref int MaxChars, ref int BoxWidth, ref string typeface, ref int TwipsSize, ref int style) { throw new NotSupportedException(); }
		bool _DToc.TerSetCheckboxInfo(int ObjId, int @checked) { throw new NotSupportedException(); }
		bool _DToc.TerSetInputFieldInfo(int ObjId, string FldName, int HasBorder) { throw new NotSupportedException(); }
		bool _DToc.TerSetTextFieldInfo(int ObjId, string TextData, int MaxChars, int BoxWidth, string typeface, int TwipsSize, int style) { throw new NotSupportedException(); }
		bool _DToc.TerInsertDateTime(string DateFmt, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerInsertToc(int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetStyleInfo(int StyleId, ref string StyleName, ref int StyleType) { throw new NotSupportedException(); }
		bool _DToc.TerSelectRow(int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerInsertOleFile(string FileName, int embed, int IsIcon, int LineNo, int ColNo) { throw new NotSupportedException(); }
		int _DToc.TerGetVisibleCol(int LineNo, int ColNo) { throw new NotSupportedException(); }
		int _DToc.TerSetFlags4(int SetReset, int FlagValues) { throw new NotSupportedException(); }
		int _DToc.TerGetPageOrient2(int PageNo, ref int PageWidth, ref int PageHeight, ref int HiddenX, ref int HiddenY) { throw new NotSupportedException(); }
		bool _DToc.TerDeleteHdrFtr(int HdrFtr, int msg) { throw new NotSupportedException(); }
		int _DToc.TerGetTableLevel(int LineNo) { throw new NotSupportedException(); }
		int _DToc.TerGetRowInfo(int RowId, ref int height, ref int MinHeight, ref int FixWidth, ref int PrevRow, ref int NextRow, ref int indent, ref int flags, ref int border, ref int CurWidth) { throw new NotSupportedException(); }
		bool _DToc.TerUpdateToolbar() { throw new NotSupportedException(); }
		bool _DToc.TerPosAfterTable(int OuterMost, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetParaInfo3(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, ref uint BkColor) { throw new NotSupportedException(); }
		bool _DToc.TerSetParaSpacing2(int SpaceBefore, int SpaceAfter, int SpaceBetween, int LineSpacing, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerQueryExit() { throw new NotSupportedException(); }
		int _DToc.TerInsertFootnote2(string FootnoteMarker, string FootnoteText, int FootnoteStyle, int IsFootnote, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerEditList(int NewList, int ListId, int PropDialog, string ListName, int nested, int flags) { throw new NotSupportedException(); }
		int _DToc.TerEditListOr(int NewListOr, int ListOrId, int PropDialog, int ListId, int OverrideLevels, int flags) { throw new NotSupportedException(); }
		bool _DToc.TerEditListLevel(int IsList, int ListId, int level, int StartAt, int NumType, int CharAft, string ListText, int FontId, int flags) { throw new NotSupportedException(); }
		bool _DToc.TerSetParaList(int dialog, int ParaId, int ListOr, int level, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerCreateListBulletId(int ListOr, int level) { throw new NotSupportedException(); }
		bool _DToc.TerSetStatusColor(uint StatusColor, uint StatusBkColor) { throw new NotSupportedException(); }
		bool _DToc.TerMenuEnable2(int CommandId) { throw new NotSupportedException(); }
		bool _DToc.TerMenuSelect2(int CommandId) { throw new NotSupportedException(); }
		bool _DToc.TerSetCellInfo2(int CellId, uint BackColor, int margin, int ParentCell) { throw new NotSupportedException(); }
		bool _DToc.TerEditTooltip(int TlbId, string Tootip) { throw new NotSupportedException(); }
		int _DToc.TerGetBulletInfo2(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags) { throw new NotSupportedException(); }
		bool _DToc.TerSetParaIndent(int IndentLeft, int IndentRight, int IndentFirst, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetListInfo(int ListId, ref string ListName, ref int LevelCount, ref int flags) { throw new NotSupportedException(); }
		bool _DToc.TerGetListOrInfo(int ListOrId, ref int ListId, ref int LevelCount, ref int flags) { throw new NotSupportedException(); }
		bool _DToc.TerGetListLevelInfo(int IsList, int ListId, int level, ref int StartAt, ref int NumType, ref int CharAft, ref string ListText, ref int FontId, ref int flags) { throw new NotSupportedException(); }
		bool _DToc.TerGetListInfo2(int ListId, ref string ListName, ref int LevelCount, ref int flags, ref int RtfId, ref int TmplId) { throw new NotSupportedException(); }
		bool _DToc.TerSpellCheckerPopped() { throw new NotSupportedException(); }
		bool _DToc.TerCellBorderColor(int select, uint TopColor, uint BotColor, uint LeftColor, uint RightColor, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetCellBorderColor(int CellId, ref uint LeftColor, ref uint RightColor, ref uint TopColor, ref uint BotColor) { throw new NotSupportedException(); }
		bool _DToc.TerGetParaInfo4(int LineNo, int IsStyleItem, ref int LeftIndent, ref int RightIndent, ref int FirstIndent, ref int TabId, ref int StyleId, ref int AuxId, ref int shading, ref int pflags, ref int SpaceBefore, ref int SpaceAfter, ref int SpaceBetween, ref int flags, ref int Aux1Id, ref uint BkColor, ref int LineSpacing) { throw new NotSupportedException(); }
		bool _DToc.TerRecreateToolbar(int show) { throw new NotSupportedException(); }
		bool _DToc.TerHideToolbarIcon(int id, int hide) { throw new NotSupportedException(); }
		bool _DToc.TerSetPictOffset(int PictId, int Offset, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetPictOffset(int PictId) { throw new NotSupportedException(); }
		bool _DToc.TerUpdateHyperlinkText(string NewText, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerUpdateHyperlinkCode(string NewCode) { throw new NotSupportedException(); }
		int _DToc.TerInsertHyperlink(string LinkText, string LinkCode, int PictId, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerFindHlinkField(string CodeString1, string CodeString2, ref int pLine, ref int pCol) { throw new NotSupportedException(); }
		bool _DToc.TerLocateFieldChar(int FieldId, string FieldCode, int present, ref int StartLine, ref int StartCol, int forward) { throw new NotSupportedException(); }
		bool _DToc.TerPosTable2(int TableNo, int RowNo, int ColNo, int pos, int ParentCell, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerGetTablePos2(ref int TableNo, ref int RowNo, ref int ColNo, int ParentCell) { throw new NotSupportedException(); }
		bool _DToc.TerSetSectBorder(int SectId, int BorderType, int width, int space, uint color, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetSectPageSize(int SectId, int PageSize, int PageWidth, int PageHeight, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerCellWidth(int select, int width, int margin, int refresh) { throw new NotSupportedException(); }
		bool _DToc.TerPosTable3(int TableId, int RowNo, int ColNo, int pos, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetTableId(int RowId) { throw new NotSupportedException(); }
		bool _DToc.TerSetTableId(int RowId, int TableId) { throw new NotSupportedException(); }
		int _DToc.TerCreateOcxObject2(string ProgId, int width, int height) { throw new NotSupportedException(); }
		int _DToc.TerSetOcxIntProp(int obj, string PropName, int PropValue) { throw new NotSupportedException(); }
		int _DToc.TerSetOcxTextProp(int obj, string PropName, string PropText) { throw new NotSupportedException(); }
		object _DToc.TerGetOcxObject(int ObjId) { throw new NotSupportedException(); }
		int _DToc.TerRotateFrameText(int dialog, int LineNo, int direction, int refresh) { throw new NotSupportedException(); }
		int _DToc.TerSearchReplaceU(ref short pSearch, ref short pReplace, int flags, int StartPos, ref int EndPos, ref int BufSize) { throw new NotSupportedException(); }
		int _DToc.TerSetPictFrame2(int pict, int FrameType, int x, int y, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetParam(int ParamType) { throw new NotSupportedException(); }
		int _DToc.TerGetOlePtr(int obj, int InfoType) { throw new NotSupportedException(); }
		int _DToc.TerSetFrameMarginDist(int distance) { throw new NotSupportedException(); }
		int _DToc.TerSetUndoRef(int UndoRef) { throw new NotSupportedException(); }
		int _DToc.TerLparam2String(int lParam, ref string text) { throw new NotSupportedException(); }
		int _DToc.TerString2Lparam(string text, int lParam) { throw new NotSupportedException(); }
		int _DToc.TerGetTabStop2(int IdType, int line, int TabNo, ref int TabPos, ref int TabType, ref int TabFlags) { throw new NotSupportedException(); }
		int _DToc.TerSearchReplace2(string SearchText, string ReplaceText, int flags, int StartPos, int EndPos) { throw new NotSupportedException(); }
		int _DToc.TerSetParaTextFlow(int dialog, int TextFlow, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerSetSectTextFlow(int sect, int TextFlow, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerSetRowTextFlow(int dialog, int AllRows, int TextFlow, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerSetDocTextFlow(int dialog, int TextFlow, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerSetWaveUnderline(int LineNo, int StartCol, int EndCol, int SetReset, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerApplyHyperlink(string LinkCode, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerSetPreview(int NumPages, int ZoomPct, int ShowToolBar) { throw new NotSupportedException(); }
		int _DToc.TerSetBullet3(int SetReset, int bullet, int StartNbr, int level, int BltNbrType, string TextBef, string TextAft, int flags, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerCreateBulletId3(int IsBullet, int StartNbr, int level, int BltNbrType, string TextBef, string TextAft, int flags) { throw new NotSupportedException(); }
		bool _DToc.TerPictAltInfo(int PictId, int GetInfo, ref string AltInfo) { throw new NotSupportedException(); }
		int _DToc.TerGetPictCropping(int PictId, int CropType) { throw new NotSupportedException(); }
		bool _DToc.TerSetPictCropping(int PictId, int CropLeft, int CropTop, int CropRight, int CropBot, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetMaxUndo(int MaxUndo) { throw new NotSupportedException(); }
		bool _DToc.TerSelectCellText(int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerPdfStart(string OutFile, ref int PdfId, string LicName, string LicKey, int LicNbr, string author, string producer, string title, string subject, string keywords, string date, string ModDate) { throw new NotSupportedException(); }
		bool _DToc.TerPdfEnd(int hInstance, int PdfId) { throw new NotSupportedException(); }
		int _DToc.TerPdfPrintPage(int PdfId, int PageNo) { throw new NotSupportedException(); }
		bool _DToc.TerPdfSetDllName(string DllName) { throw new NotSupportedException(); }
		bool _DToc.TerSetParamRect(int left, int right, int top, int bottom) { throw new NotSupportedException(); }
		int _DToc.TerSetFlags5(int SetReset, int FlagValues) { throw new NotSupportedException(); }
		bool _DToc.TerGetCellInfo2(int CellId, ref uint BackColor, ref int margin) { throw new NotSupportedException(); }
		bool _DToc.TerIsTableSelected() { throw new NotSupportedException(); }
		int _DToc.TerCreateFont3(int ReuseId, int shared, string typeface, int PointSize, int styles, uint TextColor, uint BkColor, int FieldId, int AuxId, int CharStyId, int ParaStyId, int expand, int CharSet) { throw new NotSupportedException(); }
		bool _DToc.TerSetCtlColor(uint BkColor, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerInsertTextU(ref short UText, int FontId, int ParaId, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetFontParam(int FontId, int ParamType) { throw new NotSupportedException(); }
		bool _DToc.TerSetSect3(int NumCols, int ColSpace, int StartPage, int FirstPageNo, int FirstBin, int NextBin, int SectId) { throw new NotSupportedException(); }
		bool _DToc.HandleToStr(ref string text, int length, int hMem) { throw new NotSupportedException(); }
		bool _DToc.TerGetOverrideBin(ref int StartCopy, ref int bin) { throw new NotSupportedException(); }
		bool _DToc.TerSetOverrideBin(int dialog, int StartCopy, int bin) { throw new NotSupportedException(); }
		int _DToc.TerGetRowCellCount(int GetRowCount) { throw new NotSupportedException(); }
		int _DToc.TerGetTextSelU(ref int size) { throw new NotSupportedException(); }
		int _DToc.HandleToIntArray(ref short WordArray, int BufLen, int hMem) { throw new NotSupportedException(); }
		int _DToc.TerGetPrinter(ref string PrtName, ref string PrtDevice, ref string PrtPort) { throw new NotSupportedException(); }
		int _DToc.TerGetHdrFtrPos(int line) { throw new NotSupportedException(); }
		int _DToc.TerHdrFtrExists(int SectId) { throw new NotSupportedException(); }
		bool _DToc.TerDeleteCellText(int select, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetPageNumFmt(int SectId, int fmt) { throw new NotSupportedException(); }
		int _DToc.TerGetPageNumFmt(int SectId) { throw new NotSupportedException(); }
		bool _DToc.TerSetUlineColor(int dialog, uint UlineColor, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerAddToolbarIcon(int LineNo, int TlbId, int CmdId, string BmpFile, string balloon) { throw new NotSupportedException(); }
		bool _DToc.TerSetListBullet(int SetList, int NumType, int level, int start, string TextBef, string TextAft, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetListLevel(int level, int increment, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetListBullet2(int SetList, int NumType, int level, int start, string TextBef, string TextAft, string ListText, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerGetBulletInfo3(int IsType, int ParamId, ref int IsBullet, ref int NbrStart, ref int BltLevel, ref int BltSym, ref int ListOr, ref int flags, ref string ListText) { throw new NotSupportedException(); }
		bool _DToc.TerMovePictFrame(int PictId, int FrameX, int FrameY) { throw new NotSupportedException(); }
		int _DToc.TerGetTextHeight() { throw new NotSupportedException(); }
		bool _DToc.TerGetSectBins(int sect, ref int FirstPageBin, ref int NextPageBin) { throw new NotSupportedException(); }
		int _DToc.TerGetLineWidth(int LineNo) { throw new NotSupportedException(); }
		int _DToc.TerGetParaParam(int LineNo, int IsStyleItem, int InfoType) { throw new NotSupportedException(); }
		bool _DToc.TerSetLinkPictDir(string PictDir) { throw new NotSupportedException(); }
		bool _DToc.TerSetDefTabType(int DefTab) { throw new NotSupportedException(); }
		bool _DToc.TerCellBorder2(int select, int TopWidth, int BotWidth, int LeftWidth, int RightWidth, int outline, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerSetFlags6(int SetReset, int FlagName) { throw new NotSupportedException(); }
		bool _DToc.TerSetStyleParam(int id, int InfoType, int IntParam, string TextParam, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerCancelEditStyle() { throw new NotSupportedException(); }
		bool _DToc.TerSetObjectWrapStyle(int FrameId, int WrapStyle) { throw new NotSupportedException(); }
		int _DToc.TerGetStyleParam(int id, int ParamType) { throw new NotSupportedException(); }
		int _DToc.TerGetFrameParam(int id, int ParamType) { throw new NotSupportedException(); }
		bool _DToc.TerSetParaBorderColor(uint BorderColor, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetCustomMessage(int id, string MessageText) { throw new NotSupportedException(); }
		bool _DToc.TerSetWatermarkPict(int PictId, int wash, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerInsertPageRef(string bookmark, int IsHyperlink, int IsAlphabetic, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerCellRotateText(int select, int direction, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerSetLinkDblClick(int DblClick) { throw new NotSupportedException(); }
		bool _DToc.TerGetCellParam(int ParamType, int id, ref int ParamValue) { throw new NotSupportedException(); }
		int _DToc.TerPdfGetId() { throw new NotSupportedException(); }
		int _DToc.TerPdfStartIE(string OutFile, string LicName, string LicKey, int LicNbr, string author, string producer, string title, string subject, string keywords, string date, string ModDate) { throw new NotSupportedException(); }
		bool _DToc.TerSetStCharSet(int NewCharSet) { throw new NotSupportedException(); }
		int _DToc.TerGetLineU(int LineNo, ref short LineText, ref short LineFont) { throw new NotSupportedException(); }
		int _DToc.TerPdcStart(ref string LicKey, ref string OutFile, ref string author, ref string producer, ref string title, ref string subject, ref string keywords, ref string CreationDate, ref string ModDate, int flags) { throw new NotSupportedException(); }
		bool _DToc.TerPdcEnd(int PdfId) { throw new NotSupportedException(); }
		bool _DToc.TerPdcPrintPage(int PdfId, int PageNo) { throw new NotSupportedException(); }
		bool _DToc.TerSetPageBkColor(uint PageBkColor) { throw new NotSupportedException(); }
		bool _DToc.TerSetLicenseKey(string LicKey) { throw new NotSupportedException(); }
		int _DToc.TerPdcStart2(string LicKey, string OutFile, string author, string producer, string title, string subject, string keywords, string CreDate, string ModDate, int flags, int PermFlags, string OwnerPassword, string UserPassword) { throw new NotSupportedException(); }
		bool _DToc.TerSetFrameTextDist(int ParaFID, int dist) { throw new NotSupportedException(); }
		bool _DToc.TerSetSectLineNbr(int sect, int SetReset, int Repaint) { throw new NotSupportedException(); }
		bool _DToc.TerAddAutoCompWord(string ACWord, string ACPhrase) { throw new NotSupportedException(); }
		bool _DToc.TerEnableTracking(int EnableTracking, string UserName, int UseDefaultClrStyle, int InsStyle, int InsColor, int DelStyle, int DelColor) { throw new NotSupportedException(); }
		bool _DToc.TerFindNextChange(int next, int Repaint) { throw new NotSupportedException(); }
		int _DToc.TerAcceptChanges(int all, int DisplayMsg, int Repaint) { throw new NotSupportedException(); }
		void _DToc.AboutBox() { throw new NotSupportedException(); }
		bool _DToc.WordWrap { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.VertScrollBar { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.ShowStatusBar { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.HorzScrollBar { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.PrintViewMode { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.ShowRuler { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.BorderMargin { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.RTFOutput { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.ReadOnlyMode { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.PageMode { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.ShowToolBar { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		string _DToc.Data { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.Repaint { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		int _DToc.SetCharStyle { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		int _DToc.ResetCharStyle { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		int _DToc.ParaStyle { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		int _DToc.ParaIndentLeft { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		int _DToc.ParaIndentRight { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		int _DToc.ParaIndentHanging { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		int _DToc.SaveFormat { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		int _DToc.Command { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		string _DToc.ReadFile { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		string _DToc.SaveFile { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.ParaReset { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.FittedView { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		int _DToc.EventResult { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.AllowLocalAccess { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		string _DToc.DocData { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		short _DToc.BorderStyle { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		short _DToc.Appearance { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		string _DToc.TerKey { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		int _DToc.InWebTerDesign { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		bool _DToc.InWebTer { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
	}
}
