/*
 * Forwards word-processing commands from managed callers to the control's interface held in the
 * ocx field, with one public virtual method per command. Each method first checks ocx and, if it
 * is null, throws AxHost.InvalidActiveXStateException carrying its own name and the MethodInvoke
 * kind. Otherwise it passes every argument through unchanged and returns the control's bool, int
 * or short result as it is. The only shared state is ocx, so the only required order is that no
 * command runs before ocx is set. Ref parameters carry values into the control and whatever it
 * writes back into the caller's own variables.
 */
namespace AxTOCLib {
    
    
    public partial class AxToc : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Reads eight values for one line in a single round trip. A caller declares eight int
        /// locals, passes lineNo with them by ref, and reads the locals after a true result. On
        /// false, each local holds whatever the control left there, which may be its starting
        /// value.
        /// </summary>
        public virtual bool TerGetLineInfo(int lineNo, ref int paraId, ref int cellId, ref int paraFID, ref int lineX, ref int lineY, ref int lineHeight, ref int lflags, ref int infoFlags)
        {
            // The null test runs before any argument is touched, so a call made too early throws
            // and leaves every ref argument exactly as the caller set it.
            if ((ocx == null)) {
                // The first argument repeats the method's own name so the exception message
                // identifies the failing command. MethodInvoke marks the failure as a method call
                // rather than a property get or set.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetLineInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The arguments go through in the same order as this signature. Because they are all
            // int, swapping two of them here, such as lineX and lineY, would still compile and
            // would silently exchange their values.
            return ocx.TerGetLineInfo(lineNo, ref paraId, ref cellId, ref paraFID, ref lineX, ref lineY, ref lineHeight, ref lflags, ref infoFlags);
        }

        /// <summary>
        /// Takes a lineNo, not a paragraph id, and fills twelve ref ints. TerCreateParaId at the
        /// end of this class takes the same twelve names in the same order, by value, after reuseId
        /// and shared. Values read here can therefore be edited and passed there one for one.
        /// </summary>
        public virtual bool TerGetParaInfo(int lineNo, ref int leftIndent, ref int rightIndent, ref int firstIndent, ref int tabId, ref int styleId, ref int auxId, ref int shading, ref int pflags, ref int spaceBefore, ref int spaceAfter, ref int spaceBetween, ref int flags)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetParaInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetParaInfo(lineNo, ref leftIndent, ref rightIndent, ref firstIndent, ref tabId, ref styleId, ref auxId, ref shading, ref pflags, ref spaceBefore, ref spaceAfter, ref spaceBetween, ref flags);
        }

        /// <summary>
        /// bufSize is ref, so after the call the caller's variable holds what the control wrote to
        /// it. The int result comes back separately as the return value.
        /// </summary>
        public virtual int TerGetRtfSel(ref int bufSize)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetRtfSel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // bufSize must be a variable the caller can read afterwards, because any value the
            // control writes back arrives only through it.
            return ocx.TerGetRtfSel(ref bufSize);
        }

        /// <summary>
        /// fontId, paraId, cellId and paraFID match, by name and type, values that TerGetLineInfo
        /// returns through ref. Ids read there can therefore be passed straight in here.
        /// </summary>
        public virtual bool TerAppendTextEx(string text, int fontId, int paraId, int cellId, int paraFID, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerAppendTextEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerAppendTextEx(text, fontId, paraId, cellId, paraFID, repaint);
        }

        /// <summary>
        /// Unlike most readers here, this one returns an int rather than a bool. tabPos, tabType
        /// and tabFlags come back through ref for the tab selected by lineNo and tabNo.
        /// </summary>
        public virtual int TerGetTabStop(int lineNo, int tabNo, ref int tabPos, ref int tabType, ref int tabFlags)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTabStop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetTabStop(lineNo, tabNo, ref tabPos, ref tabType, ref tabFlags);
        }

        /// <summary>
        /// All four geometry values are ref, so one call yields the whole rectangle for frameId.
        /// TerMoveParaFrame takes the same x, y, width and height by value.
        /// </summary>
        public virtual bool TerGetFrameSize(int frameId, ref int x, ref int y, ref int width, ref int height)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetFrameSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetFrameSize(frameId, ref x, ref y, ref width, ref height);
        }

        /// <summary>
        /// setReset and flagValues are forwarded as two separate ints, and the control's int result
        /// is returned unchanged. Any bit pattern the caller builds reaches the control intact.
        /// </summary>
        public virtual int TerSetFlags(int setReset, int flagValues)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFlags", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetFlags(setReset, flagValues);
        }

        /// <summary>
        /// lineNo and winTop are passed as plain ints. A line number returned by
        /// TerGetPageFirstLine has the same type and can be used here directly.
        /// </summary>
        public virtual bool TerPosLineAtTop(int lineNo, int winTop)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosLineAtTop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerPosLineAtTop(lineNo, winTop);
        }

        /// <summary>
        /// shadingPercent is not clamped. A value such as 150 or -5 reaches the control as given,
        /// and only the bool result shows how the control treated it.
        /// </summary>
        public virtual bool TerCellShading(int select, int shadingPercent, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCellShading", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerCellShading(select, shadingPercent, repaint);
        }

        /// <summary>
        /// The widths go in the order top, bottom, left, right. TerSetMargin takes left, right,
        /// top, bottom, and mixing the two orders compiles without warning because every argument
        /// is an int.
        /// </summary>
        public virtual bool TerCellBorder(int select, int topWidth, int botWidth, int leftWidth, int rightWidth, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCellBorder", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerCellBorder(select, topWidth, botWidth, leftWidth, rightWidth, repaint);
        }

        /// <summary>
        /// Only insertRow and repaint are sent, so the control alone decides which table and
        /// position are affected.
        /// </summary>
        public virtual bool TerInsertTableRow(int insertRow, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertTableRow", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerInsertTableRow(insertRow, repaint);
        }

        /// <summary>
        /// allRows is a separate int from insertColumn. The wrapper never combines or checks the
        /// two, so each keeps its own meaning for the control.
        /// </summary>
        public virtual bool TerInsertTableCol(int insertColumn, int allRows, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertTableCol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerInsertTableCol(insertColumn, allRows, repaint);
        }

        /// <summary>
        /// colWidth is forwarded without a range check, so 0 or a negative width reaches the
        /// control unchanged.
        /// </summary>
        public virtual bool TerSetTableColWidth(int colWidth, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetTableColWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetTableColWidth(colWidth, repaint);
        }

        /// <summary>
        /// fileName is passed without any existence check, so a missing or unreadable file shows up
        /// only in the int the control returns. This differs from TerPictureFromFile by the extra
        /// embed argument.
        /// </summary>
        public virtual int TerInsertPictureFile(string fileName, int embed, int align, int insert)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertPictureFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerInsertPictureFile(fileName, embed, align, insert);
        }

        /// <summary>
        /// pictId is an int like the one TerInsertPictureFile returns. The two can be chained
        /// without conversion.
        /// </summary>
        public virtual bool TerSetBkPictId(int pictId, int pictFlag, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetBkPictId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetBkPictId(pictId, pictFlag, repaint);
        }

        /// <summary>
        /// lineColor and fillColor are uint, so a 32-bit color with its top bit set passes through
        /// without any signed conversion. The other four arguments are plain ints.
        /// </summary>
        public virtual bool TerSetObjectAttrib(int objectId, int lineType, int lineThickness, uint lineColor, int fillSolid, uint fillColor)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetObjectAttrib", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetObjectAttrib(objectId, lineType, lineThickness, lineColor, fillSolid, fillColor);
        }

        /// <summary>
        /// frameId and frameBase are forwarded as given. A frameId that TerGetFrameSize accepts has
        /// the same type here.
        /// </summary>
        public virtual bool TerSetFrameYBase(int frameId, int frameBase)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFrameYBase", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetFrameYBase(frameId, frameBase);
        }

        /// <summary>
        /// The int result is returned as is. Callers that need to tell success from failure must
        /// read the value the control returns, because no exception is raised once ocx exists.
        /// </summary>
        public virtual int TerRowHeight(int minHeight, int allRows, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerRowHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerRowHeight(minHeight, allRows, repaint);
        }

        /// <summary>
        /// This has the same argument shape as TerRowHeight, with justFlag in place of minHeight
        /// and allRows and repaint in the same positions.
        /// </summary>
        public virtual int TerRowPosition(int justFlag, int allRows, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerRowPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerRowPosition(justFlag, allRows, repaint);
        }

        /// <summary>
        /// pageNo goes in by value and an int comes back. The wrapper does not check that the page
        /// exists.
        /// </summary>
        public virtual int TerGetPageOrient(int pageNo)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPageOrient", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetPageOrient(pageNo);
        }

        /// <summary>
        /// This writer has no page argument, unlike its reader TerGetPageOrient, so it acts on
        /// whatever the control treats as current.
        /// </summary>
        public virtual bool TerSetSectOrient(int pageOrient, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetSectOrient", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetSectOrient(pageOrient, repaint);
        }

        /// <summary>
        /// This is the same single-page-number shape as TerGetPageOrient. The returned int is
        /// passed through untouched.
        /// </summary>
        public virtual int TerGetPageSect(int pageNo)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPageSect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetPageSect(pageNo);
        }

        /// <summary>
        /// The four ints are forwarded in the order type, position, leader, repaint. TerGetTabStop
        /// reports the position before the type, so mapping between the two needs care.
        /// </summary>
        public virtual int TerSetTab(int tabType, int tabPos, int tabLeader, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetTab", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetTab(tabType, tabPos, tabLeader, repaint);
        }

        /// <summary>
        /// The returned int has the same type as the lineNo arguments elsewhere in this class, so
        /// it can be passed on to TerPosLineAtTop or TerGetLineInfo.
        /// </summary>
        public virtual int TerGetPageFirstLine(int pageNum)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPageFirstLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetPageFirstLine(pageNum);
        }

        /// <summary>
        /// zoomPercent is not checked, so 0 or a negative value is sent as is. The int result is
        /// the only feedback.
        /// </summary>
        public virtual int TerSetZoom(int zoomPercent)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetZoom(zoomPercent);
        }

        /// <summary>
        /// fontId is an int like the font ids returned by TerGetEffectiveFont and TerGetCurFont, so
        /// either result can be passed here directly.
        /// </summary>
        public virtual int TerGetFontStyleId(int fontId)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetFontStyleId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetFontStyleId(fontId);
        }

        /// <summary>
        /// TerSelectParaStyle and TerSelectCharStyle below share one shape, and both take a styleId
        /// like the value TerGetFontStyleId returns.
        /// </summary>
        public virtual bool TerSelectParaStyle(int styleId, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSelectParaStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSelectParaStyle(styleId, repaint);
        }

        public virtual bool TerSelectCharStyle(int styleId, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSelectCharStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSelectCharStyle(styleId, repaint);
        }

        /// <summary>
        /// styleName is the only string argument. It goes through without a null or empty check,
        /// and any handling of those cases is left to the control.
        /// </summary>
        public virtual int TerEditStyle(int startStyle, string styleName, int newStyle, int styleType, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerEditStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerEditStyle(startStyle, styleName, newStyle, styleType, repaint);
        }

        /// <summary>
        /// setBullet is an int, not a bool, so any value the caller passes reaches the control
        /// unchanged.
        /// </summary>
        public virtual bool TerSetBullet(int setBullet, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetBullet", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetBullet(setBullet, repaint);
        }

        /// <summary>
        /// Takes no arguments, unlike TerGetCurFont below, which names the position through lineNo
        /// and colNo.
        /// </summary>
        public virtual int TerGetEffectiveFont()
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetEffectiveFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetEffectiveFont();
        }

        public virtual int TerGetCurFont(int lineNo, int colNo)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetCurFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetCurFont(lineNo, colNo);
        }

        /// <summary>
        /// clearBackground is passed as an int, and the bool result is returned without being
        /// interpreted.
        /// </summary>
        public virtual bool TerRepaint(int clearBackground)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerRepaint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerRepaint(clearBackground);
        }

        /// <summary>
        /// numCols, colSpace and startPage are forwarded as three independent ints. Nothing here
        /// relates them to the margins set by TerSetMargin.
        /// </summary>
        public virtual bool TerSetSect(int numCols, int colSpace, int startPage)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetSect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetSect(numCols, colSpace, startPage);
        }

        /// <summary>
        /// pict, width and height are passed by value with no check for a zero or negative size.
        /// </summary>
        public virtual bool TerSetPictSize(int pict, int width, int height)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPictSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetPictSize(pict, width, height);
        }

        /// <summary>
        /// TerSetPictInfo has a setter shape that matches TerGetPictInfo below, except that the
        /// getter also carries a rect argument.
        /// </summary>
        public virtual bool TerSetPictInfo(int pict, int style, int align, int auxId)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPictInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetPictInfo(pict, style, align, auxId);
        }

        /// <summary>
        /// style, align and auxId come back through ref. rect is passed as a plain object
        /// reference, so anything the control fills in has to be inside that same object, because
        /// the caller's variable itself cannot be replaced.
        /// </summary>
        public virtual bool TerGetPictInfo(int pict, ref int style, object rect, ref int align, ref int auxId)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPictInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetPictInfo(pict, ref style, rect, ref align, ref auxId);
        }

        /// <summary>
        /// Moves a frame by paraFID to an absolute rectangle given as four ints. The values are not
        /// checked against the page.
        /// </summary>
        public virtual bool TerMoveParaFrame(int paraFID, int x, int y, int width, int height)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMoveParaFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerMoveParaFrame(paraFID, x, y, width, height);
        }

        /// <summary>
        /// Returns an int from the control rather than a bool. The boxed argument is forwarded as
        /// an int.
        /// </summary>
        public virtual int TerInsertParaFrame(int x, int y, int width, int height, int boxed)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertParaFrame", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerInsertParaFrame(x, y, width, height, boxed);
        }

        /// <summary>
        /// objType and the rectangle are forwarded in the same order as TerInsertParaFrame, after
        /// the extra leading objType.
        /// </summary>
        public virtual int TerInsertDrawObject(int objType, int x, int y, int width, int height)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertDrawObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerInsertDrawObject(objType, x, y, width, height);
        }

        /// <summary>
        /// TerPictureFromWmf and TerPictureFromFile below take the same three arguments. No file
        /// checks happen in either wrapper.
        /// </summary>
        public virtual int TerPictureFromWmf(string fileName, int align, int insert)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPictureFromWmf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerPictureFromWmf(fileName, align, insert);
        }

        public virtual int TerPictureFromFile(string fileName, int align, int insert)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPictureFromFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerPictureFromFile(fileName, align, insert);
        }

        /// <summary>
        /// Both strings are passed as given, null included. How an empty marker or text is handled
        /// is up to the control.
        /// </summary>
        public virtual int TerInsertFootnote(string footnoteMarker, string foonoteText, int footnoteStyle, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertFootnote", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerInsertFootnote(footnoteMarker, foonoteText, footnoteStyle, repaint);
        }

        /// <summary>
        /// This takes seven arguments, the most of any insert command here. ctlClass is passed as a
        /// string and the rest as ints, with no validation in the wrapper.
        /// </summary>
        public virtual int TerInsertControl(string ctlClass, int ctlStyles, int width, int height, int align, int ctlId, int insert)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerInsertControl(ctlClass, ctlStyles, width, height, align, ctlId, insert);
        }

        /// <summary>
        /// tableRows and tableCols are not checked, so 0 or negative counts reach the control
        /// unchanged.
        /// </summary>
        public virtual bool TerCreateTable(int tableRows, int tableCols, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerCreateTable(tableRows, tableCols, repaint);
        }

        public virtual bool TerGetHypertext(string hyperText, string hyperCode)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetHypertext", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetHypertext(hyperText, hyperCode);
        }

        /// <summary>
        /// pictId has the same int type as the ids returned by the picture insert calls above.
        /// </summary>
        public virtual bool TerInsertObjectId(int pictId, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertObjectId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerInsertObjectId(pictId, repaint);
        }

        /// <summary>
        /// paperSize and paperOrient are plain ints. The wrapper does not relate them to
        /// TerSetSectOrient or TerGetPageOrient.
        /// </summary>
        public virtual bool TerSetPaper(int paperSize, int paperOrient, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPaper", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetPaper(paperSize, paperOrient, repaint);
        }

        /// <summary>
        /// The three strings are passed as given, null included. The result is the control's bool.
        /// </summary>
        public virtual bool TerSetPrinter(string printerName, string driverName, string portName, int hGlobal)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPrinter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetPrinter(printerName, driverName, portName, hGlobal);
        }

        /// <summary>
        /// startPos goes in by value, while endPos and bufSize are ref. After the call the caller's
        /// own variables hold whatever the control wrote, so they should be read before being
        /// reused in another call.
        /// </summary>
        public virtual bool TerSearchReplace(string searchText, string replaceText, int flags, int startPos, ref int endPos, ref int bufSize)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSearchReplace", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSearchReplace(searchText, replaceText, flags, startPos, ref endPos, ref bufSize);
        }

        /// <summary>
        /// lineNo is forwarded unchecked, and the int height comes back exactly as the control
        /// reports it.
        /// </summary>
        public virtual int TerScrLineHeight(int lineNo)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerScrLineHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerScrLineHeight(lineNo);
        }

        /// <summary>
        /// Takes no arguments. The bool result is the only outcome the wrapper passes back.
        /// </summary>
        public virtual bool TerRewrap()
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerRewrap", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerRewrap();
        }

        /// <summary>
        /// commandId is an int, as in TerMenuSelect and TerMenuEnable, so the same command values
        /// can be used across all three.
        /// </summary>
        public virtual bool TerEnableSpeedKey(int commandId, int enableFlag)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerEnableSpeedKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerEnableSpeedKey(commandId, enableFlag);
        }

        /// <summary>
        /// readOnly is an int rather than a bool and is forwarded unchanged.
        /// </summary>
        public virtual bool TerSetReadOnly(int readOnly)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetReadOnly", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetReadOnly(readOnly);
        }

        /// <summary>
        /// The margins are sent in the order left, right, top, bottom. This differs from the top,
        /// bottom, left, right order of TerCellBorder.
        /// </summary>
        public virtual bool TerSetMargin(int leftMarg, int rightMarg, int topMarg, int botMarg, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetMargin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetMargin(leftMarg, rightMarg, topMarg, botMarg, repaint);
        }

        /// <summary>
        /// hPreviewDC is an int and previewRect is a plain object reference. Both go to the control
        /// unchanged along with pageNo and scale.
        /// </summary>
        public virtual bool TerPrintPreview(int hPreviewDC, object previewRect, int pageNo, int scale)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPrintPreview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerPrintPreview(hPreviewDC, previewRect, pageNo, scale);
        }

        /// <summary>
        /// Works as a pair with TerRowColToAbs. This one takes absPos and writes lineNo and colNo
        /// back through ref, and that one takes lineNo and colNo by value and returns an int.
        /// </summary>
        public virtual bool TerAbsToRowCol(int absPos, ref int lineNo, ref int colNo)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerAbsToRowCol", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerAbsToRowCol(absPos, ref lineNo, ref colNo);
        }

        /// <summary>
        /// This returns the position directly instead of through ref, so no caller variable is
        /// changed.
        /// </summary>
        public virtual int TerRowColToAbs(int lineNo, int colNo)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerRowColToAbs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerRowColToAbs(lineNo, colNo);
        }

        /// <summary>
        /// Returns a short rather than an int or bool. A caller storing the result must use a type
        /// wide enough for a short.
        /// </summary>
        public virtual short TerMenuSelect(int commandId)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMenuSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerMenuSelect(commandId);
        }

        /// <summary>
        /// This has the same shape as TerMenuSelect: commandId in and a short out, unchanged.
        /// </summary>
        public virtual short TerMenuEnable(int commandId)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMenuEnable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerMenuEnable(commandId);
        }

        /// <summary>
        /// textColor and textBkColor are ref uint, so colors come back with all 32 bits and no
        /// signed conversion. They match the uint colors TerSetObjectAttrib takes.
        /// </summary>
        public virtual bool TerGetTextColor(int fontId, ref uint textColor, ref uint textBkColor)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetTextColor(fontId, ref textColor, ref textBkColor);
        }

        /// <summary>
        /// inFile is passed without a path or existence check. A failure to read shows only as a
        /// false result.
        /// </summary>
        public virtual bool ReadTerFile(string inFile)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadTerFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ReadTerFile(inFile);
        }

        /// <summary>
        /// outFile goes through as given. The format used is whatever TerSetOutputFormat last set
        /// in the control, because the wrapper adds no format of its own.
        /// </summary>
        public virtual bool SaveTerFile(string outFile)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SaveTerFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveTerFile(outFile);
        }

        /// <summary>
        /// fontId is forwarded unchanged. No check is made that the id exists.
        /// </summary>
        public virtual bool TerSetFontId(int fontId)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetFontId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetFontId(fontId);
        }

        /// <summary>
        /// The three spacing values go in the same order in which TerGetParaInfo returns them, so
        /// values read there can be passed straight back here.
        /// </summary>
        public virtual bool TerSetParaSpacing(int spaceBefore, int spaceAfter, int spaceBetween, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaSpacing", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetParaSpacing(spaceBefore, spaceAfter, spaceBetween, repaint);
        }

        /// <summary>
        /// Returns an int rather than a bool, and newWidth is not range-checked.
        /// </summary>
        public virtual int TerSetDefTabWidth(int newWidth, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetDefTabWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetDefTabWidth(newWidth, repaint);
        }

        /// <summary>
        /// shading is a single int, the same type as the shading value that TerGetParaInfo returns.
        /// </summary>
        public virtual bool TerSetParaShading(int shading, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetParaShading", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetParaShading(shading, repaint);
        }

        /// <summary>
        /// outputFormat is an int and passes through as is. It changes control state rather than
        /// any document content.
        /// </summary>
        public virtual bool TerSetOutputFormat(int outputFormat)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetOutputFormat", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetOutputFormat(outputFormat);
        }

        /// <summary>
        /// modify is an int, not a bool, and reaches the control unchanged.
        /// </summary>
        public virtual bool TerSetModify(int modify)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetModify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetModify(modify);
        }

        /// <summary>
        /// TerSectBreak, TerColBreak and TerPageBreak share one shape: a single repaint int in and
        /// a bool out.
        /// </summary>
        public virtual bool TerSectBreak(int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSectBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSectBreak(repaint);
        }

        /// <summary>
        /// tableNo, rowNo, colNo and pos are forwarded without bounds checks, so an out-of-range
        /// index is reported only through the bool result.
        /// </summary>
        public virtual bool TerPosTable(int tableNo, int rowNo, int colNo, int pos, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosTable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerPosTable(tableNo, rowNo, colNo, pos, repaint);
        }

        /// <summary>
        /// sect and header are plain ints. The wrapper gives header no special meaning beyond
        /// passing it on.
        /// </summary>
        public virtual bool TerPosHdrFtr(int sect, int header, int pos, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPosHdrFtr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerPosHdrFtr(sect, header, pos, repaint);
        }

        /// <summary>
        /// startLine and startCol are both input and output. The control receives the caller's
        /// values and may overwrite them, so a loop can pass the same variables back in on the next
        /// call.
        /// </summary>
        public virtual bool TerLocateStyleChar(int styles, int present, ref int startLine, ref int startCol, int forward)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerLocateStyleChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerLocateStyleChar(styles, present, ref startLine, ref startCol, forward);
        }

        /// <summary>
        /// stringLen is added as a third ref output beside startLine and startCol, and
        /// TerLocateStyleChar's present and forward arguments are absent.
        /// </summary>
        public virtual bool TerLocateStyle(int styles, ref int startLine, ref int startCol, ref int stringLen)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerLocateStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerLocateStyle(styles, ref startLine, ref startCol, ref stringLen);
        }

        /// <summary>
        /// enableRefresh is an int and goes through unchanged. The wrapper does not track the state
        /// it sets.
        /// </summary>
        public virtual bool TerEnableRefresh(int enableRefresh)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerEnableRefresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerEnableRefresh(enableRefresh);
        }

        public virtual bool TerColBreak(int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerColBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerColBreak(repaint);
        }

        /// <summary>
        /// TerSetPrintPreview, TerPrintPreviewMode and TerPrint each forward one int and return the
        /// control's bool.
        /// </summary>
        public virtual bool TerSetPrintPreview(int previewBegins)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetPrintPreview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetPrintPreview(previewBegins);
        }

        public virtual bool TerPrintPreviewMode(int showToolBar)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPrintPreviewMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerPrintPreviewMode(showToolBar);
        }

        public virtual bool TerPrint(int dialog)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPrint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerPrint(dialog);
        }

        public virtual bool TerPageBreak(int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPageBreak", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerPageBreak(repaint);
        }

        /// <summary>
        /// fieldNames and fieldData are two separate strings. The wrapper does not split, match or
        /// count them, so any pairing between the two is done by the control.
        /// </summary>
        public virtual bool TerMergeFields(string fieldNames, string fieldData, int repaint)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerMergeFields", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerMergeFields(fieldNames, fieldData, repaint);
        }

        /// <summary>
        /// Takes no arguments and returns the control's int unchanged.
        /// </summary>
        public virtual int TerDataVersion()
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerDataVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerDataVersion();
        }

        /// <summary>
        /// Takes the same twelve paragraph values that TerGetParaInfo fills, by value and in the
        /// same order, after reuseId and shared. The int returned has the same type as the paraId
        /// that TerAppendTextEx accepts.
        /// </summary>
        public virtual int TerCreateParaId(int reuseId, int shared, int leftIndent, int rightIndent, int firstIndent, int tabId, int styleId, int auxId, int shading, int pflags, int spaceBefore, int spaceAfter, int spaceBetween, int flags)
        {
            if ((ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateParaId", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerCreateParaId(reuseId, shared, leftIndent, rightIndent, firstIndent, tabId, styleId, auxId, shading, pflags, spaceBefore, spaceAfter, spaceBetween, flags);
        }
    }
}
