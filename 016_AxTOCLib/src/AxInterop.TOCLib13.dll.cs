/*
 * Exposes the word-processing control's methods on the AxToc host, so forms can call them as
 * ordinary .NET methods. Every method follows one pattern. It checks that the ocx field is set,
 * and if it is not, it throws AxHost.InvalidActiveXStateException carrying the method's own name
 * and ActiveXInvokeKind.MethodInvoke. Otherwise it calls the same-named method on ocx with the
 * arguments in the same order and returns the result unchanged. Apart from ocx, no state is kept
 * here, and no wrapper method calls another. Ref parameters are passed through by reference, so
 * values the control writes end up in the caller's variables.
 */
namespace AxTOCLib {
    
    
    public partial class AxToc : System.Windows.Forms.AxHost {

            /// <summary>
            /// Forwards a position (lineNo, colNo) together with four ref variables. Whatever the
            /// control stores into tagName, auxText, auxInt and flags is visible to the caller once
            /// the call returns. The int result comes back untouched, so the caller must interpret
            /// it.
            /// </summary>
            public virtual int TerGetTag(int lineNo, int colNo, ref string tagName, ref string auxText, ref int auxInt, ref int flags) {
                // The guard runs before any argument is touched. If ocx is null, the exception
                // leaves every ref variable holding the value the caller put in it, so a caller
                // that catches the exception must not treat those variables as filled in.
                if ((this.ocx == null)) {
                    // The string given to the exception is the method's own name. If a method is
                    // renamed or copied, this literal must change with it, or the error will name
                    // the wrong call.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                // Returns the control's result exactly as received. The wrapper adds no mapping,
                // so a failure code from the control reaches the caller as an ordinary int and not
                // as an exception.
                return this.ocx.TerGetTag(lineNo, colNo, ref tagName, ref auxText, ref auxInt, ref flags);
            }

            /// <summary>
            /// Only sect is an input; the six ref ints are passed straight through in the declared
            /// order. Swapping two arguments at the call site, for example topMarg and botMargin,
            /// silently swaps the values the caller receives, because all six have the same type.
            /// </summary>
            public virtual int TerGetMarginEx(int sect, ref int leftMarg, ref int rightMarg, ref int topMarg, ref int botMargin, ref int headerY, ref int footerY) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetMarginEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetMarginEx(sect, ref leftMarg, ref rightMarg, ref topMarg, ref botMargin, ref headerY, ref footerY);
            }

            /// <summary>
            /// All four ints, including repaint, go to the control as given. The wrapper does no
            /// range checking, so negative or zero values reach the control unchanged.
            /// </summary>
            public virtual int TerRowPositionEx(int justFlag, int indent, int allRows, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerRowPositionEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerRowPositionEx(justFlag, indent, allRows, repaint);
            }

            /// <summary>
            /// Mixes ref outputs with plain int inputs. Only hyperText and hyperCode can be changed
            /// by the call; lineNo, colNo and selectText are copies and stay as the caller passed
            /// them.
            /// </summary>
            public virtual bool TerGetHypertext2(int lineNo, int colNo, ref string hyperText, ref string hyperCode, int selectText) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetHypertext2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetHypertext2(lineNo, colNo, ref hyperText, ref hyperCode, selectText);
            }

            /// <summary>
            /// Takes no arguments, so the only failure raised by the wrapper itself is the
            /// missing-ocx exception. The int comes straight from the control.
            /// </summary>
            public virtual int TerGetCaretPos() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetCaretPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetCaretPos();
            }

            /// <summary>
            /// The returned int is handed back just as the control produced it. The wrapper does
            /// not turn it into a managed type and takes no further action on it.
            /// </summary>
            public virtual int TerGetBufferDC() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetBufferDC", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetBufferDC();
            }

            /// <summary>
            /// ctlId goes in by value and the result comes back as the return value. The wrapper
            /// keeps no cache, so a repeated call with the same ctlId asks the control again each
            /// time.
            /// </summary>
            public virtual int TerXlateControlId(int ctlId) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerXlateControlId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerXlateControlId(ctlId);
            }

            /// <summary>
            /// A parameterless call that returns the control's bool as is. A false result is not
            /// turned into an exception here; the caller has to test it.
            /// </summary>
            public virtual bool TerAdjustHtmlTable() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerAdjustHtmlTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerAdjustHtmlTable();
            }

            /// <summary>
            /// progName is forwarded without a null or empty check. Whatever the control does with
            /// such input is what the caller gets back as the int result.
            /// </summary>
            public virtual int TerInsertOleObject(string progName) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertOleObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerInsertOleObject(progName);
            }

            /// <summary>
            /// The wrapper has no printing state of its own, so this bool reflects only what the
            /// control reports at the moment of the call.
            /// </summary>
            public virtual bool TerIsPrinting() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerIsPrinting", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerIsPrinting();
            }

            /// <summary>
            /// pageNo is passed by value and the int comes back unchanged. The wrapper does not
            /// check that the page exists.
            /// </summary>
            public virtual int TerGetDispPageNo(int pageNo) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetDispPageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetDispPageNo(pageNo);
            }

            /// <summary>
            /// lineColor and fillColor are uint, covering 0 to 4294967295, while the other outputs
            /// are int. The caller's variables must have exactly these types to bind to the ref
            /// parameters; an int variable will not compile for the two colour slots.
            /// </summary>
            public virtual bool TerGetDrawObjectInfo(int frameId, ref int width, ref int height, ref int lineWidth, ref uint lineColor, ref uint fillColor, ref int flags) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetDrawObjectInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetDrawObjectInfo(frameId, ref width, ref height, ref lineWidth, ref lineColor, ref fillColor, ref flags);
            }

            /// <summary>
            /// dialog, firstPage and lastPage are forwarded unchecked. The wrapper does not require
            /// firstPage to be less than or equal to lastPage, so any such rule is applied by the
            /// control, if at all.
            /// </summary>
            public virtual bool TerPrintEx(int dialog, int firstPage, int lastPage) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPrintEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerPrintEx(dialog, firstPage, lastPage);
            }

            /// <summary>
            /// tagId and tagName are both sent, along with searchScope and repaint. Neither is
            /// checked here, so the caller decides which one carries meaning.
            /// </summary>
            public virtual bool TerPosTag(int tagId, string tagName, int searchScope, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerPosTag(tagId, tagName, searchScope, repaint);
            }

            /// <summary>
            /// Takes the same position and the same four values that TerGetTag fills through its
            /// ref parameters, but here they are passed by value. Values read with TerGetTag can
            /// therefore be passed back in unchanged.
            /// </summary>
            public virtual int TerSetTag(int lineNo, int colNo, string tagName, string auxText, int auxInt, int flags) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetTag(lineNo, colNo, tagName, auxText, auxInt, flags);
            }

            /// <summary>
            /// The four ints are forwarded as x, y, width, height in that order. A zero or negative
            /// width or height is not rejected by the wrapper.
            /// </summary>
            public virtual int TerCreateParaFrameId(int x, int y, int width, int height) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateParaFrameId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerCreateParaFrameId(x, y, width, height);
            }

            /// <summary>
            /// setFlags and flagValues travel as two separate ints. The wrapper does not combine or
            /// alter them before the call.
            /// </summary>
            public virtual int TerSetFlags2(int setFlags, int flagValues) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFlags2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetFlags2(setFlags, flagValues);
            }

            /// <summary>
            /// All four parameters are ref, so this call has no inputs beyond the caller's current
            /// values. They use the same names and order as TerSetSectEx, so values read here can
            /// be passed back there.
            /// </summary>
            public virtual bool TerGetSectInfo(ref int numCol, ref int colSpace, ref int startPage, ref int firstPageNo) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetSectInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetSectInfo(ref numCol, ref colSpace, ref startPage, ref firstPageNo);
            }

            /// <summary>
            /// hNewAcc is forwarded as a plain int with no conversion. The wrapper does not keep
            /// the value, so nothing here remembers which handle was last set.
            /// </summary>
            public virtual bool TerSetAccelHandle(int hNewAcc) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetAccelHandle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetAccelHandle(hNewAcc);
            }

            /// <summary>
            /// cellId is the only input; the four border widths come back through the ref ints, in
            /// the order left, right, top, bottom.
            /// </summary>
            public virtual bool TerGetCellBorderWidth(int cellId, ref int leftWidth, ref int rightWidth, ref int topWidth, ref int botWidth) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetCellBorderWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetCellBorderWidth(cellId, ref leftWidth, ref rightWidth, ref topWidth, ref botWidth);
            }

            /// <summary>
            /// The position and the repaint flag go to the control by value. The bool result is
            /// returned without being checked.
            /// </summary>
            public virtual bool TerDeleteHypertext(int lineNo, int colNo, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDeleteHypertext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerDeleteHypertext(lineNo, colNo, repaint);
            }

            public virtual bool TerSelectCol(int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSelectCol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSelectCol(repaint);
            }

            /// <summary>
            /// select, alignType and repaint are all ints forwarded unchanged. The wrapper does not
            /// limit alignType to any set of values.
            /// </summary>
            public virtual bool TerCellVertAlign(int select, int alignType, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCellVertAlign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerCellVertAlign(select, alignType, repaint);
            }

            /// <summary>
            /// lineNo is not range-checked here. An out-of-range line goes to the control as is,
            /// and its bool answer is returned.
            /// </summary>
            public virtual bool TerLineSelected(int lineNo) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerLineSelected", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerLineSelected(lineNo);
            }

            public virtual bool TerSetWinBorder(int border) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetWinBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetWinBorder(border);
            }

            /// <summary>
            /// Parameterless; the bool result of the control's call is the only feedback the caller
            /// gets.
            /// </summary>
            public virtual bool TerFlushUndo() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerFlushUndo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerFlushUndo();
            }

            public virtual bool TerIgnoreCommand() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerIgnoreCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerIgnoreCommand();
            }

            /// <summary>
            /// bkColor is uint, like the other colour parameters in this class, while showDialog
            /// and repaint are ints. A colour held in a signed int needs an explicit cast at the
            /// call site.
            /// </summary>
            public virtual bool TerSetParaBkColor(int showDialog, uint bkColor, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaBkColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetParaBkColor(showDialog, bkColor, repaint);
            }

            /// <summary>
            /// Sixteen positional parameters are forwarded in exactly the declared order, the last
            /// being the uint bkColor. Because the other fifteen are all int, the compiler cannot
            /// catch two swapped arguments, so call sites should be checked against this order.
            /// </summary>
            public virtual int TerCreateParaIdEx(int reuseId, int shared, int leftIndent, int rightIndent, int firstIndent, int tabId, int styleId, int auxId, int shading, int pflags, int spaceBefore, int spaceAfter, int spaceBetween, int flags, int bltId, uint bkColor) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateParaIdEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerCreateParaIdEx(reuseId, shared, leftIndent, rightIndent, firstIndent, tabId, styleId, auxId, shading, pflags, spaceBefore, spaceAfter, spaceBetween, flags, bltId, bkColor);
            }

            /// <summary>
            /// Two coordinate pairs are passed as x1, y1, x2, y2. The wrapper does not reorder
            /// them, so a line given right-to-left reaches the control that way.
            /// </summary>
            public virtual int TerInsertLineObject(int x1, int y1, int x2, int y2) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertLineObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerInsertLineObject(x1, y1, x2, y2);
            }

            /// <summary>
            /// terStyles goes in by value and the int result comes straight back. The wrapper keeps
            /// no copy of the previous setting.
            /// </summary>
            public virtual int TerOverrideStyles(int terStyles) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerOverrideStyles", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerOverrideStyles(terStyles);
            }

            /// <summary>
            /// widthChars and widthTwips are both sent on every call. The wrapper does not choose
            /// between them, so the caller must supply a value for each.
            /// </summary>
            public virtual bool TerSetWrapWidth(int widthChars, int widthTwips, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetWrapWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetWrapWidth(widthChars, widthTwips, repaint);
            }

            /// <summary>
            /// The file name parameter is forwarded under its declared name with no check that the
            /// path exists. Any such check, and the meaning of align and insert, are left to the
            /// control.
            /// </summary>
            public virtual int TerPictureFromJpg(string fielName, int align, int insert) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPictureFromJpg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerPictureFromJpg(fielName, align, insert);
            }

            /// <summary>
            /// Takes bltId and paraId by value and returns the control's int. The wrapper does not
            /// check that either id was created earlier, for example by TerCreateBulletId.
            /// </summary>
            public virtual int TerSetBulletId(int bltId, int paraId) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetBulletId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetBulletId(bltId, paraId);
            }

            /// <summary>
            /// The four ints are forwarded in the order isBullet, startNbr, level, bltNbrType. The
            /// int result is returned as is, and a caller that later uses it, for example with
            /// TerSetBulletId, receives it unchanged.
            /// </summary>
            public virtual int TerCreateBulletId(int isBullet, int startNbr, int level, int bltNbrType) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateBulletId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerCreateBulletId(isBullet, startNbr, level, bltNbrType);
            }

            /// <summary>
            /// isType and paramId are inputs; the other five are ref outputs in the order isBullet,
            /// nbrStart, bltLevel, bltSym, flags. If ocx is null, all five keep their earlier
            /// values, because the guard throws first.
            /// </summary>
            public virtual int TerGetBulletInfo(int isType, int paramId, ref int isBullet, ref int nbrStart, ref int bltLevel, ref int bltSym, ref int flags) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetBulletInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetBulletInfo(isType, paramId, ref isBullet, ref nbrStart, ref bltLevel, ref bltSym, ref flags);
            }

            /// <summary>
            /// Six ints, from setReset through repaint, are forwarded unchanged. startNbr and level
            /// are not bounded here.
            /// </summary>
            public virtual int TerSetBulletEx(int setReset, int bullet, int startNbr, int level, int bltNbrType, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetBulletEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetBulletEx(setReset, bullet, startNbr, level, bltNbrType, repaint);
            }

            /// <summary>
            /// Forwards fileName, embed, align and insert in the same leading order as the other
            /// picture calls, with x and y appended. Callers moving between the two insert methods
            /// can keep the first four arguments as they are.
            /// </summary>
            public virtual int TerInsertPictureFileXY(string fileName, int embed, int align, int insert, int x, int y) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertPictureFileXY", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerInsertPictureFileXY(fileName, embed, align, insert, x, y);
            }

            /// <summary>
            /// cellColor is uint while select and repaint are ints. The call returns the control's
            /// bool without interpretation.
            /// </summary>
            public virtual bool TerCellColor(int select, uint cellColor, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCellColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerCellColor(select, cellColor, repaint);
            }

            public virtual bool TerSetBorderColor(uint borderColor) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetBorderColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetBorderColor(borderColor);
            }

            /// <summary>
            /// x, y, width and height are followed by pageTop. All five ints reach the control as
            /// given.
            /// </summary>
            public virtual bool TerSetNewFrameDim(int x, int y, int width, int height, int pageTop) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetNewFrameDim", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetNewFrameDim(x, y, width, height, pageTop);
            }

            public virtual bool TerHtmlCellWidthFlag(int selection, int widthFlag, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerHtmlCellWidthFlag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerHtmlCellWidthFlag(selection, widthFlag, repaint);
            }

            /// <summary>
            /// pageNo is an input, and pageWidth and pageHeight are ref outputs. The int result is
            /// returned separately from these two values.
            /// </summary>
            public virtual int TerGetPageOrientEx(int pageNo, ref int pageWidth, ref int pageHeight) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPageOrientEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetPageOrientEx(pageNo, ref pageWidth, ref pageHeight);
            }

            /// <summary>
            /// Has the same ref pair and selectText as TerGetHypertext2 but takes no lineNo or
            /// colNo. Only the two strings can change in the caller.
            /// </summary>
            public virtual bool TerGetHypertextEx(ref string hyperText, ref string hyperCode, int selectText) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetHypertextEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetHypertextEx(ref hyperText, ref hyperCode, selectText);
            }

            /// <summary>
            /// Setter counterpart of TerGetSectInfo, taking the same four values by value and in
            /// the same order.
            /// </summary>
            public virtual bool TerSetSectEx(int numCols, int colSpace, int startPage, int firstPageNo) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetSectEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetSectEx(numCols, colSpace, startPage, firstPageNo);
            }

            /// <summary>
            /// Together with TerGetPagePos this forms a pair: the two ints read there through ref
            /// can be passed back here to restore the same page and position.
            /// </summary>
            public virtual bool TerSetPagePos(int pageNo, int pagePos) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPagePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetPagePos(pageNo, pagePos);
            }

            /// <summary>
            /// Both parameters are ref and have no input role in the wrapper. Their values after
            /// the call are whatever the control wrote, or the caller's originals if the guard
            /// threw.
            /// </summary>
            public virtual bool TerGetPagePos(ref int pageNo, ref int pagePos) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPagePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetPagePos(ref pageNo, ref pagePos);
            }

            public virtual bool TerPosPage(int newPage) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerPosPage(newPage);
            }

            /// <summary>
            /// searchFor is sent without a null or empty check. caseSensitive is an int and not a
            /// bool, so any nonzero value reaches the control unchanged.
            /// </summary>
            public virtual bool TerSetSearchString(string searchFor, int caseSensitive) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetSearchString", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetSearchString(searchFor, caseSensitive);
            }

            public virtual bool TerNormalizeBlock() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerNormalizeBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerNormalizeBlock();
            }

            /// <summary>
            /// Combines a file name with a target position and repaint, all by value. The wrapper
            /// does not open or read the file itself.
            /// </summary>
            public virtual bool TerInsertRtfFile(string fileName, int lineNo, int colNo, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertRtfFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerInsertRtfFile(fileName, lineNo, colNo, repaint);
            }

            /// <summary>
            /// cmdId is forwarded as a bare int; the wrapper defines no command ids and does not
            /// validate the value.
            /// </summary>
            public virtual bool TerCommand(int cmdId) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCommand", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerCommand(cmdId);
            }

            public virtual bool TerSetCharSet(int newCharSet) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetCharSet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetCharSet(newCharSet);
            }

            /// <summary>
            /// pflags and onOff are separate ints, passed unchanged together with repaint.
            /// </summary>
            public virtual bool TerSetPflags(int pflags, int onOff, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPflags", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetPflags(pflags, onOff, repaint);
            }

            /// <summary>
            /// Read counterpart of TerSetNextFontAux1Id. It looks up the aux1 value for a given
            /// fontId and returns it as the int result.
            /// </summary>
            public virtual int TerGetFontAux1Id(int fontId) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetFontAux1Id", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetFontAux1Id(fontId);
            }

            public virtual bool TerSetNextFontAux1Id(int aux1Id) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetNextFontAux1Id", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetNextFontAux1Id(aux1Id);
            }

            /// <summary>
            /// Converts in the opposite direction to TerTextPosToPix: x and y go in, and lineNo and
            /// colNo come back through ref. With the same relativeTo, the output of one call can be
            /// fed to the other.
            /// </summary>
            public virtual bool TerPixToTextPos(int relativeTo, int x, int y, ref int lineNo, ref int colNo) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPixToTextPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerPixToTextPos(relativeTo, x, y, ref lineNo, ref colNo);
            }

            public virtual bool TerPosBodyText(int sect, int pos, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosBodyText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerPosBodyText(sect, pos, repaint);
            }

            /// <summary>
            /// frameNo, pos and repaint are forwarded by value; the bool result is not checked.
            /// </summary>
            public virtual bool TerPosFrame(int frameNo, int pos, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerPosFrame(frameNo, pos, repaint);
            }

            public virtual bool TerSelectPrint() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSelectPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSelectPrint();
            }

            /// <summary>
            /// fileName goes in by value and fileSize is ref, so the caller's int is overwritten by
            /// whatever the control writes. The int result is returned separately and is not tied
            /// to any managed object.
            /// </summary>
            public virtual int TerFileToMem(string fileName, ref int fileSize) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerFileToMem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerFileToMem(fileName, ref fileSize);
            }

            /// <summary>
            /// lineNo and col are inputs, and x and y are ref outputs. Note that this method names
            /// its column parameter col, while TerPixToTextPos uses colNo.
            /// </summary>
            public virtual bool TerTextPosToPix(int relativeTo, int lineNo, int col, ref int x, ref int y) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerTextPosToPix", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerTextPosToPix(relativeTo, lineNo, col, ref x, ref y);
            }

            /// <summary>
            /// bufSize is ref, so it can carry a value both into and out of the control. The int
            /// result and bufSize are returned independently.
            /// </summary>
            public virtual int TerGetTextSel(ref int bufSize) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTextSel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetTextSel(ref bufSize);
            }

            /// <summary>
            /// lineFont is declared ref short even though this call sets a line, so the caller must
            /// pass a short variable, and the control may write to it.
            /// </summary>
            public virtual bool TerSetLine(int lineNo, string lineText, ref short lineFont) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetLine(lineNo, lineText, ref lineFont);
            }

            /// <summary>
            /// lineText and lineFont come back through ref, and the int result is returned
            /// alongside them. lineFont uses the same short type as in TerSetLine, so one variable
            /// can serve both calls.
            /// </summary>
            public virtual int TerGetLine(int lineNo, ref string lineText, ref short lineFont) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetLine(lineNo, ref lineText, ref lineFont);
            }

            public virtual bool TerDeleteBlock(int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDeleteBlock", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerDeleteBlock(repaint);
            }

            public virtual bool TerSetPaperEx(int paperSize, int paperWidth, int paperLength, int paperOrient, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPaperEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetPaperEx(paperSize, paperWidth, paperLength, paperOrient, repaint);
            }

            public virtual bool TerShrinkFontTable() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerShrinkFontTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerShrinkFontTable();
            }

            /// <summary>
            /// selectType and repaint are forwarded without checks; the bool tells the caller how
            /// the control responded.
            /// </summary>
            public virtual bool TerDeleteCells(int selectType, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDeleteCells", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerDeleteCells(selectType, repaint);
            }

            /// <summary>
            /// Six arguments: the text, followed by four ids and repaint. The wrapper does not
            /// verify that fontId, paraId, cellId or paraFID refer to existing objects.
            /// </summary>
            public virtual bool TerInsertLine(string text, int fontId, int paraId, int cellId, int paraFID, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerInsertLine(text, fontId, paraId, cellId, paraFID, repaint);
            }

            public virtual bool TerSetCharAuxId(int auxId, int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetCharAuxId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetCharAuxId(auxId, repaint);
            }

            /// <summary>
            /// Fourteen ints are forwarded in the declared order, with nothing to stop two of them
            /// being swapped at the call site. rowSpan and colSpan sit near the end, just before
            /// cellFlags.
            /// </summary>
            public virtual int TerCreateCellId(int newRow, int prevCell, int rowAlign, int rowPos, int rowMinHeight, int cellWidth, int shading, int leftWidth, int rightWidth, int topWidth, int botWidth, int rowSpan, int colSpan, int cellFlags) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateCellId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerCreateCellId(newRow, prevCell, rowAlign, rowPos, rowMinHeight, cellWidth, shading, leftWidth, rightWidth, topWidth, botWidth, rowSpan, colSpan, cellFlags);
            }

            /// <summary>
            /// firstLine and lastLine are passed as given. The wrapper does not require firstLine
            /// to be less than or equal to lastLine.
            /// </summary>
            public virtual bool TerSetParaId(int firstLine, int lastLine, int paraId) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetParaId(firstLine, lastLine, paraId);
            }

            /// <summary>
            /// pictId and fileName go in by value; the wrapper writes no file itself and returns
            /// only the control's bool.
            /// </summary>
            public virtual bool TerSavePict(int pictId, string fileName) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSavePict", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSavePict(pictId, fileName);
            }

            /// <summary>
            /// Takes the same line range shape as TerSetParaId but applies auxId; the same lack of
            /// range checking applies.
            /// </summary>
            public virtual bool TerSetParaAuxId(int firstLine, int lastLine, int auxId) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaAuxId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerSetParaAuxId(firstLine, lastLine, auxId);
            }

            public virtual bool TerGetReadOnly() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetReadOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetReadOnly();
            }

            /// <summary>
            /// repaint is forwarded as an int. The bool result is returned without any retry or
            /// exception on false.
            /// </summary>
            public virtual bool TerRepaginate(int repaint) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerRepaginate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerRepaginate(repaint);
            }

            public virtual int TerGetControlId(int pictId) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetControlId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetControlId(pictId);
            }

            /// <summary>
            /// cellId is the single input, and nine ref outputs follow in the declared order,
            /// ending with cellFlags. If the guard throws, all nine keep the caller's earlier
            /// values.
            /// </summary>
            public virtual bool TerGetCellInfo(int cellId, ref int tableRow, ref int prevCell, ref int nextCell, ref int cellWidth, ref int ccellBorder, ref int cellShading, ref int rowSpan, ref int colSpan, ref int cellFlags) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetCellInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetCellInfo(cellId, ref tableRow, ref prevCell, ref nextCell, ref cellWidth, ref ccellBorder, ref cellShading, ref rowSpan, ref colSpan, ref cellFlags);
            }

            /// <summary>
            /// fileName is ref, so the caller's string is both sent to the control and replaced by
            /// whatever the control writes back. getName is passed by value alongside it.
            /// </summary>
            public virtual bool TerPictLinkName(int pictId, int getName, ref string fileName) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPictLinkName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerPictLinkName(pictId, getName, ref fileName);
            }

            /// <summary>
            /// Parameterless; it returns the control's bool and is paired with TerGetLastMessage,
            /// which reads through two ref strings.
            /// </summary>
            public virtual bool TerResetLastMessage() {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerResetLastMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerResetLastMessage();
            }

            /// <summary>
            /// terMessage and debugMsg are both ref strings, filled by the control. The int result
            /// is returned separately, and if ocx is null, both strings keep their earlier
            /// contents.
            /// </summary>
            public virtual int TerGetLastMessage(ref string terMessage, ref string debugMsg) {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetLastMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
                }
                return this.ocx.TerGetLastMessage(ref terMessage, ref debugMsg);
            }
        }
}
