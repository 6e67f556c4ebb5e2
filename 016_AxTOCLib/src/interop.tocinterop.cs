/*
 * Exposes the embedded editing control's dispatched methods to Windows Forms code through the
 * AxHost-derived AxToc wrapper. Every method follows one path: it checks the shared ocx reference,
 * throws InvalidActiveXStateException naming itself with ActiveXInvokeKind.MethodInvoke when that
 * reference is null, and otherwise forwards its arguments in order to the same-named member of
 * ocx. The control's result comes back unchanged. No method keeps state of its own, and none
 * depends on another having been called first; they all depend only on ocx being set. Values the
 * control reports back arrive through ref parameters, which the wrapper passes straight through.
 */
namespace AxTOCLib {
    
    
    public partial class AxToc : System.Windows.Forms.AxHost {

        #region _DToc Dispatched Members.

        /// <summary>
        /// Passes both integers through and returns whatever integer the control reports; the
        /// wrapper adds no range check on pictId or cropType, so an unknown id is left for the
        /// control to handle.
        /// </summary>
        public virtual int TerGetPictCropping(int pictId, int cropType) {
            // Testing ocx before the call turns an inactive control into an AxHost state exception
            // instead of a NullReferenceException. Every method below repeats this guard.
            if ((this.ocx == null)) {
                // The name string must match the enclosing method, because it is what the
                // exception reports; a guard copied into a new member without editing this string
                // would name the wrong call.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPictCropping", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetPictCropping(pictId, cropType);
        }

        /// <summary>
        /// altInfo travels by reference, so any string the control assigns replaces the caller's
        /// variable after the call; the wrapper reads neither getInfo nor the string.
        /// </summary>
        public virtual bool TerPictAltInfo(int pictId, int getInfo, ref string altInfo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPictAltInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerPictAltInfo(pictId, getInfo, ref altInfo);
        }

        /// <summary>
        /// Returns the integer the control produces from the seven arguments; textBef and textAft
        /// are passed as managed strings and are not checked for null here.
        /// </summary>
        public virtual int TerCreateBulletId3(int isBullet, int startNbr, int level, int bltNbrType, string textBef, string textAft, int flags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateBulletId3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerCreateBulletId3(isBullet, startNbr, level, bltNbrType, textBef, textAft, flags);
        }

        /// <summary>
        /// Takes the same five bullet arguments as TerCreateBulletId3 in the same order, with
        /// setReset and bullet placed before them and repaint after flags, so one set of values can
        /// feed both calls.
        /// </summary>
        public virtual int TerSetBullet3(int setReset, int bullet, int startNbr, int level, int bltNbrType, string textBef, string textAft, int flags, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetBullet3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetBullet3(setReset, bullet, startNbr, level, bltNbrType, textBef, textAft, flags, repaint);
        }

        /// <summary>
        /// numPages, zoomPct and showToolBar are forwarded unchecked; a zero or negative page count
        /// or zoom reaches the control exactly as given.
        /// </summary>
        public virtual int TerSetPreview(int numPages, int zoomPct, int showToolBar) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPreview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetPreview(numPages, zoomPct, showToolBar);
        }

        /// <summary>
        /// linkCode goes to the control as a string and repaint as an integer; unlike
        /// TerInsertHyperlink there is no link text or picture id, and the returned integer is not
        /// interpreted here.
        /// </summary>
        public virtual int TerApplyHyperlink(string linkCode, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerApplyHyperlink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerApplyHyperlink(linkCode, repaint);
        }

        /// <summary>
        /// lineNo, startCol and endCol are passed in that order; the wrapper does not check that
        /// startCol is below endCol or that the line exists.
        /// </summary>
        public virtual int TerSetWaveUnderline(int lineNo, int startCol, int endCol, int setReset, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetWaveUnderline", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetWaveUnderline(lineNo, startCol, endCol, setReset, repaint);
        }

        /// <summary>
        /// TerSetDocTextFlow, TerSetRowTextFlow, TerSetSectTextFlow and TerSetParaTextFlow all end
        /// with textFlow and repaint; they differ only in what comes first: dialog alone, dialog
        /// with allRows, or a sect number.
        /// </summary>
        public virtual int TerSetDocTextFlow(int dialog, int textFlow, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetDocTextFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetDocTextFlow(dialog, textFlow, repaint);
        }

        /// <summary>
        /// allRows sits between dialog and textFlow, so a call copied from TerSetDocTextFlow needs
        /// this extra argument inserted, not appended.
        /// </summary>
        public virtual int TerSetRowTextFlow(int dialog, int allRows, int textFlow, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetRowTextFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetRowTextFlow(dialog, allRows, textFlow, repaint);
        }

        /// <summary>
        /// sect replaces the dialog argument used by the other text-flow calls; both are plain
        /// integers, so mixing them up compiles without complaint.
        /// </summary>
        public virtual int TerSetSectTextFlow(int sect, int textFlow, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetSectTextFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetSectTextFlow(sect, textFlow, repaint);
        }

        public virtual int TerSetParaTextFlow(int dialog, int textFlow, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaTextFlow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetParaTextFlow(dialog, textFlow, repaint);
        }

        /// <summary>
        /// startPos and endPos bound the operation by value; unlike TerSearchReplaceU, neither end
        /// comes back to the caller.
        /// </summary>
        public virtual int TerSearchReplace2(string searchText, string replaceText, int flags, int startPos, int endPos) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSearchReplace2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSearchReplace2(searchText, replaceText, flags, startPos, endPos);
        }

        /// <summary>
        /// tabPos, tabType and tabFlags are ref integers: C# requires them to be initialized before
        /// the call, and they hold the control's values afterwards, while the int result is
        /// returned separately.
        /// </summary>
        public virtual int TerGetTabStop2(int idType, int line, int tabNo, ref int tabPos, ref int tabType, ref int tabFlags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTabStop2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetTabStop2(idType, line, tabNo, ref tabPos, ref tabType, ref tabFlags);
        }

        /// <summary>
        /// Mirrors TerLparam2String by signature: this one takes a string and an integer and
        /// returns an integer, the other takes an integer and hands a string back through text.
        /// </summary>
        public virtual int TerString2Lparam(string text, int lParam) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerString2Lparam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerString2Lparam(text, lParam);
        }

        /// <summary>
        /// text is a ref string, so the caller's variable is replaced by whatever the control
        /// assigns; the integer result is returned alongside it.
        /// </summary>
        public virtual int TerLparam2String(int lParam, ref string text) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerLparam2String", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerLparam2String(lParam, ref text);
        }

        /// <summary>
        /// undoRef is forwarded as a plain integer with no check on its value.
        /// </summary>
        public virtual int TerSetUndoRef(int undoRef) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetUndoRef", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetUndoRef(undoRef);
        }

        /// <summary>
        /// A single distance goes to the control; no frame id is passed, so the call names no
        /// particular frame.
        /// </summary>
        public virtual int TerSetFrameMarginDist(int distance) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFrameMarginDist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetFrameMarginDist(distance);
        }

        /// <summary>
        /// Returns an int from the control for obj and infoType; the wrapper hands it back as a
        /// plain integer and does nothing further with it.
        /// </summary>
        public virtual int TerGetOlePtr(int obj, int infoType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetOlePtr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetOlePtr(obj, infoType);
        }

        /// <summary>
        /// Nothing is cached: every read reaches the control, and the wrapper stores no value
        /// between calls.
        /// </summary>
        public virtual int TerGetParam(int paramType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetParam(paramType);
        }

        /// <summary>
        /// pict, frameType, x and y travel as plain integers; the wrapper applies no unit
        /// conversion to the coordinates.
        /// </summary>
        public virtual int TerSetPictFrame2(int pict, int frameType, int x, int y, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPictFrame2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetPictFrame2(pict, frameType, x, y, repaint);
        }

        /// <summary>
        /// pSearch and pReplace are ref short, so the control receives the address of a single
        /// 16-bit variable rather than a managed string. endPos and bufSize are also ref and may
        /// come back changed, while startPos travels by value.
        /// </summary>
        public virtual int TerSearchReplaceU(ref short pSearch, ref short pReplace, int flags, int startPos, ref int endPos, ref int bufSize) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSearchReplaceU", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSearchReplaceU(ref pSearch, ref pReplace, flags, startPos, ref endPos, ref bufSize);
        }

        /// <summary>
        /// The last argument is named refresh here where most methods say repaint; it is forwarded
        /// the same way.
        /// </summary>
        public virtual int TerRotateFrameText(int dialog, int lineNo, int direction, int refresh) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerRotateFrameText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerRotateFrameText(dialog, lineNo, direction, refresh);
        }

        /// <summary>
        /// The only method here that returns object: the reference from the control is handed back
        /// uncast and unchecked, so callers must cast it to the type they expect.
        /// </summary>
        public virtual object TerGetOcxObject(int objId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetOcxObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetOcxObject(objId);
        }

        /// <summary>
        /// TerSetOcxTextProp and TerSetOcxIntProp take the same obj and propName and differ only in
        /// the value's type, a string here and an int in the next method.
        /// </summary>
        public virtual int TerSetOcxTextProp(int obj, string propName, string propText) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetOcxTextProp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetOcxTextProp(obj, propName, propText);
        }

        public virtual int TerSetOcxIntProp(int obj, string propName, int propValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetOcxIntProp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetOcxIntProp(obj, propName, propValue);
        }

        /// <summary>
        /// progId is a string and width and height integers; the returned integer comes straight
        /// from the control and is not checked here.
        /// </summary>
        public virtual int TerCreateOcxObject2(string progId, int width, int height) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateOcxObject2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerCreateOcxObject2(progId, width, height);
        }

        /// <summary>
        /// Setting returns only a bool, while TerGetTableId below returns the id itself as an int,
        /// so success of a set has to be read from this result.
        /// </summary>
        public virtual bool TerSetTableId(int rowId, int tableId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetTableId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetTableId(rowId, tableId);
        }

        /// <summary>
        /// The table id is the return value itself, so there is no separate success flag for this
        /// read.
        /// </summary>
        public virtual int TerGetTableId(int rowId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTableId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetTableId(rowId);
        }

        /// <summary>
        /// Shares rowNo, colNo, pos and repaint with TerPosTable2, but names its first argument
        /// tableId and has no parentCell; TerPosTable2 names it tableNo and inserts parentCell
        /// before repaint.
        /// </summary>
        public virtual bool TerPosTable3(int tableId, int rowNo, int colNo, int pos, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosTable3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerPosTable3(tableId, rowNo, colNo, pos, repaint);
        }

        /// <summary>
        /// select, width, margin and refresh go through as plain integers, and the bool result is
        /// the control's own.
        /// </summary>
        public virtual bool TerCellWidth(int select, int width, int margin, int refresh) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCellWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerCellWidth(select, width, margin, refresh);
        }

        /// <summary>
        /// pageSize is passed together with explicit pageWidth and pageHeight; the wrapper forwards
        /// all three and does not reconcile them.
        /// </summary>
        public virtual bool TerSetSectPageSize(int sectId, int pageSize, int pageWidth, int pageHeight, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetSectPageSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetSectPageSize(sectId, pageSize, pageWidth, pageHeight, repaint);
        }

        /// <summary>
        /// color is a uint, so values above int.MaxValue pass without a sign change; width and
        /// space remain signed integers.
        /// </summary>
        public virtual bool TerSetSectBorder(int sectId, int borderType, int width, int space, uint color, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetSectBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetSectBorder(sectId, borderType, width, space, color, repaint);
        }

        /// <summary>
        /// tableNo, rowNo and colNo are ref, so the control writes the position into the caller's
        /// variables, while parentCell goes in by value only.
        /// </summary>
        public virtual bool TerGetTablePos2(ref int tableNo, ref int rowNo, ref int colNo, int parentCell) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTablePos2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetTablePos2(ref tableNo, ref rowNo, ref colNo, parentCell);
        }

        /// <summary>
        /// parentCell is the fifth argument, between pos and repaint; a call ported from
        /// TerPosTable3 must add it there or later values shift by one.
        /// </summary>
        public virtual bool TerPosTable2(int tableNo, int rowNo, int colNo, int pos, int parentCell, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosTable2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerPosTable2(tableNo, rowNo, colNo, pos, parentCell, repaint);
        }

        /// <summary>
        /// startLine and startCol go in with the caller's values and come back as the control sets
        /// them, while fieldId, fieldCode, present and forward are inputs only.
        /// </summary>
        public virtual bool TerLocateFieldChar(int fieldId, string fieldCode, int present, ref int startLine, ref int startCol, int forward) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerLocateFieldChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerLocateFieldChar(fieldId, fieldCode, present, ref startLine, ref startCol, forward);
        }

        /// <summary>
        /// The two code strings are inputs, and pLine and pCol return a line and a column through
        /// ref.
        /// </summary>
        public virtual bool TerFindHlinkField(string codeString1, string codeString2, ref int pLine, ref int pCol) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerFindHlinkField", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerFindHlinkField(codeString1, codeString2, ref pLine, ref pCol);
        }

        /// <summary>
        /// Takes linkText, linkCode and pictId together, whereas TerApplyHyperlink takes only a
        /// code.
        /// </summary>
        public virtual int TerInsertHyperlink(string linkText, string linkCode, int pictId, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertHyperlink", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerInsertHyperlink(linkText, linkCode, pictId, repaint);
        }

        /// <summary>
        /// Unlike TerUpdateHyperlinkText just below, this call has no repaint argument.
        /// </summary>
        public virtual bool TerUpdateHyperlinkCode(string newCode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerUpdateHyperlinkCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerUpdateHyperlinkCode(newCode);
        }

        public virtual bool TerUpdateHyperlinkText(string newText, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerUpdateHyperlinkText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerUpdateHyperlinkText(newText, repaint);
        }

        /// <summary>
        /// The offset is the return value itself; TerSetPictOffset takes it back with repaint and
        /// reports only a bool.
        /// </summary>
        public virtual int TerGetPictOffset(int pictId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPictOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetPictOffset(pictId);
        }

        public virtual bool TerSetPictOffset(int pictId, int offset, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPictOffset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetPictOffset(pictId, offset, repaint);
        }

        /// <summary>
        /// id and hide are forwarded as integers; the bool result is the control's.
        /// </summary>
        public virtual bool TerHideToolbarIcon(int id, int hide) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerHideToolbarIcon", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerHideToolbarIcon(id, hide);
        }

        public virtual bool TerRecreateToolbar(int show) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerRecreateToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerRecreateToolbar(show);
        }

        /// <summary>
        /// Fills fifteen ref variables from one call. The list is TerGetParaInfo3's with
        /// lineSpacing added at the end, and bkColor is the only uint among them.
        /// </summary>
        public virtual bool TerGetParaInfo4(int lineNo, int isStyleItem, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, 
                ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags, ref int aux1Id, ref uint bkColor, 
                ref int lineSpacing) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetParaInfo4", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Arguments are forwarded by position; swapping two of the int refs here would still
            // compile and silently exchange the values the caller receives.
            return this.ocx.TerGetParaInfo4(lineNo, isStyleItem, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags, ref aux1Id, ref bkColor, ref lineSpacing);
        }

        /// <summary>
        /// The four colours come back in left, right, top, bottom order, which differs from the
        /// top, bottom, left, right order that TerCellBorderColor takes; values read here must be
        /// reordered before being passed there.
        /// </summary>
        public virtual bool TerGetCellBorderColor(int cellId, ref uint leftColor, ref uint rightColor, ref uint topColor, ref uint botColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetCellBorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetCellBorderColor(cellId, ref leftColor, ref rightColor, ref topColor, ref botColor);
        }

        /// <summary>
        /// Takes top, bottom, left, right; since all four are uint, passing them in
        /// TerGetCellBorderColor's order compiles but applies the wrong colours.
        /// </summary>
        public virtual bool TerCellBorderColor(int select, uint topColor, uint botColor, uint leftColor, uint rightColor, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCellBorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerCellBorderColor(select, topColor, botColor, leftColor, rightColor, repaint);
        }

        /// <summary>
        /// atCursorLoc is the only argument; the result is the control's bool.
        /// </summary>
        public virtual bool TerEngageCaret(int atCursorLoc) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerEngageCaret", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerEngageCaret(atCursorLoc);
        }

        /// <summary>
        /// Takes no arguments, so the null guard is the only check this wrapper can fail before the
        /// control is asked.
        /// </summary>
        public virtual bool TerSpellCheckerPopped() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSpellCheckerPopped", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSpellCheckerPopped();
        }

        /// <summary>
        /// Same as TerGetListInfo with rtfId and tmplId added as further ref outputs after flags.
        /// </summary>
        public virtual bool TerGetListInfo2(int listId, ref string listName, ref int levelCount, ref int flags, ref int rtfId, ref int tmplId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetListInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetListInfo2(listId, ref listName, ref levelCount, ref flags, ref rtfId, ref tmplId);
        }

        /// <summary>
        /// Although named as an object delete, the argument is called pictId; it is forwarded
        /// unchanged.
        /// </summary>
        public virtual bool TerDeleteObject(int pictId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDeleteObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerDeleteObject(pictId);
        }

        /// <summary>
        /// The ref outputs match, in order and type, the value inputs of TerEditListLevel, so
        /// values read here can be passed back there after editing.
        /// </summary>
        public virtual bool TerGetListLevelInfo(int isList, int listId, int level, ref int startAt, ref int numType, ref int charAft, ref string listText, ref int fontId, ref int flags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetListLevelInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetListLevelInfo(isList, listId, level, ref startAt, ref numType, ref charAft, ref listText, ref fontId, ref flags);
        }

        /// <summary>
        /// listOrId goes in by value, and listId, levelCount and flags return through ref.
        /// </summary>
        public virtual bool TerGetListOrInfo(int listOrId, ref int listId, ref int levelCount, ref int flags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetListOrInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetListOrInfo(listOrId, ref listId, ref levelCount, ref flags);
        }

        /// <summary>
        /// listName is a ref string, so the caller's variable is replaced if the control assigns a
        /// name.
        /// </summary>
        public virtual bool TerGetListInfo(int listId, ref string listName, ref int levelCount, ref int flags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetListInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetListInfo(listId, ref listName, ref levelCount, ref flags);
        }

        /// <summary>
        /// The three indents are passed in left, right, first order; all are plain integers, so
        /// order mistakes are not caught at compile time.
        /// </summary>
        public virtual bool TerSetParaIndent(int indentLeft, int indentRight, int indentFirst, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaIndent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetParaIndent(indentLeft, indentRight, indentFirst, repaint);
        }

        /// <summary>
        /// Returns an integer and also fills six ref integers; isType and paramId are the only
        /// inputs.
        /// </summary>
        public virtual int TerGetBulletInfo2(int isType, int paramId, ref int isBullet, ref int nbrStart, ref int bltLevel, ref int bltSym, ref int listOr, ref int flags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetBulletInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetBulletInfo2(isType, paramId, ref isBullet, ref nbrStart, ref bltLevel, ref bltSym, ref listOr, ref flags);
        }

        /// <summary>
        /// tlbId and the tootip string go to the control unchanged.
        /// </summary>
        public virtual bool TerEditTooltip(int tlbId, string tootip) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerEditTooltip", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerEditTooltip(tlbId, tootip);
        }

        /// <summary>
        /// backColor is a uint like the other colours here; parentCell comes last, after margin.
        /// </summary>
        public virtual bool TerSetCellInfo2(int cellId, uint backColor, int margin, int parentCell) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetCellInfo2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetCellInfo2(cellId, backColor, margin, parentCell);
        }

        /// <summary>
        /// TerMenuSelect2 and TerMenuEnable2 take the same commandId and both return a bool from
        /// the control.
        /// </summary>
        public virtual bool TerMenuSelect2(int commandId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMenuSelect2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerMenuSelect2(commandId);
        }

        public virtual bool TerMenuEnable2(int commandId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMenuEnable2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerMenuEnable2(commandId);
        }

        /// <summary>
        /// Two uint colours are forwarded in foreground, background order.
        /// </summary>
        public virtual bool TerSetStatusColor(uint statusColor, uint statusBkColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetStatusColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetStatusColor(statusColor, statusBkColor);
        }

        /// <summary>
        /// Takes a listOr and a level, the same pair that TerSetParaList takes after its dialog and
        /// paraId.
        /// </summary>
        public virtual int TerCreateListBulletId(int listOr, int level) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateListBulletId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerCreateListBulletId(listOr, level);
        }

        /// <summary>
        /// listOr and level follow dialog and paraId; repaint is last as in most setters here.
        /// </summary>
        public virtual bool TerSetParaList(int dialog, int paraId, int listOr, int level, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetParaList(dialog, paraId, listOr, level, repaint);
        }

        /// <summary>
        /// Its value inputs mirror TerGetListLevelInfo's ref outputs in the same order, with
        /// isList, listId and level first in both.
        /// </summary>
        public virtual bool TerEditListLevel(int isList, int listId, int level, int startAt, int numType, int charAft, string listText, int fontId, int flags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerEditListLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerEditListLevel(isList, listId, level, startAt, numType, charAft, listText, fontId, flags);
        }

        /// <summary>
        /// Parallels TerEditList: both begin with a "new" flag, then an id and propDialog, and end
        /// with flags.
        /// </summary>
        public virtual int TerEditListOr(int newListOr, int listOrId, int propDialog, int listId, int overrideLevels, int flags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerEditListOr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerEditListOr(newListOr, listOrId, propDialog, listId, overrideLevels, flags);
        }
        
        /// <summary>
        /// listName is passed by value here, unlike the ref listName of TerGetListInfo, so the
        /// caller's string is never replaced.
        /// </summary>
        public virtual int TerEditList(int newList, int listId, int propDialog, string listName, int nested, int flags) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerEditList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerEditList(newList, listId, propDialog, listName, nested, flags);
        }

        /// <summary>
        /// Two strings are followed by three integers; isFootnote sits between footnoteStyle and
        /// repaint.
        /// </summary>
        public virtual int TerInsertFootnote2(string footnoteMarker, string footnoteText, int footnoteStyle, int isFootnote, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertFootnote2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerInsertFootnote2(footnoteMarker, footnoteText, footnoteStyle, isFootnote, repaint);
        }

        /// <summary>
        /// Takes no arguments and returns the control's bool.
        /// </summary>
        public virtual bool TerQueryExit() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerQueryExit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerQueryExit();
        }

        /// <summary>
        /// Its spacing inputs match four of TerGetParaInfo4's outputs by name: spaceBefore,
        /// spaceAfter, spaceBetween and lineSpacing.
        /// </summary>
        public virtual bool TerSetParaSpacing2(int spaceBefore, int spaceAfter, int spaceBetween, int lineSpacing, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaSpacing2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetParaSpacing2(spaceBefore, spaceAfter, spaceBetween, lineSpacing, repaint);
        }

        /// <summary>
        /// Fourteen ref outputs, the same as TerGetParaInfo4 without lineSpacing; callers needing
        /// line spacing must use the other method.
        /// </summary>
        public virtual bool TerGetParaInfo3(int lineNo, int isStyleItem, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, 
                ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags, ref int aux1Id, ref uint bkColor) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetParaInfo3", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetParaInfo3(lineNo, isStyleItem, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags, ref aux1Id, ref bkColor);
        }

        /// <summary>
        /// outerMost and repaint are forwarded as integers.
        /// </summary>
        public virtual bool TerPosAfterTable(int outerMost, int repaint) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosAfterTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerPosAfterTable(outerMost, repaint);
        }

        /// <summary>
        /// No arguments; the only failure raised by the wrapper is the null guard.
        /// </summary>
        public virtual bool TerUpdateToolbar() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerUpdateToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerUpdateToolbar();
        }

        /// <summary>
        /// caretPos is a single integer; the wrapper does not check it against the text length.
        /// </summary>
        public virtual bool TerSetCaretPos(int caretPos) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetCaretPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetCaretPos(caretPos);
        }

        /// <summary>
        /// Returns an int and fills nine ref integers from one rowId.
        /// </summary>
        public virtual int TerGetRowInfo(int rowId, ref int height, ref int minHeight, ref int fixWidth, ref int prevRow, ref int nextRow, ref int indent, ref int flags, ref int border, ref int curWidth) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetRowInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetRowInfo(rowId, ref height, ref minHeight, ref fixWidth, ref prevRow, ref nextRow, ref indent, ref flags, ref border, ref curWidth);
        }

        /// <summary>
        /// lineNo is the only input and the level is the return value itself.
        /// </summary>
        public virtual int TerGetTableLevel(int lineNo) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTableLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetTableLevel(lineNo);
        }

        /// <summary>
        /// hdrFtr and msg are forwarded as integers; the bool result is the control's.
        /// </summary>
        public virtual bool TerDeleteHdrFtr(int hdrFtr, int msg) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDeleteHdrFtr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerDeleteHdrFtr(hdrFtr, msg);
        }

        /// <summary>
        /// Returns an integer and also fills four ref integers for the given pageNo.
        /// </summary>
        public virtual int TerGetPageOrient2(int pageNo, ref int pageWidth, ref int pageHeight, ref int hiddenX, ref int hiddenY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPageOrient2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerGetPageOrient2(pageNo, ref pageWidth, ref pageHeight, ref hiddenX, ref hiddenY);
        }

        /// <summary>
        /// setReset and flagValues are passed as given; the wrapper combines or masks nothing.
        /// </summary>
        public virtual int TerSetFlags4(int setReset, int flagValues) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFlags4", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TerSetFlags4(setReset, flagValues);
        }
        #endregion
    }
}
