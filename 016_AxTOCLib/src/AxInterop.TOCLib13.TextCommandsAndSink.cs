/*
 * Exposes a hosted ActiveX control's text-editing commands as managed methods, and connects its
 * COM event interface to managed events. Each public method checks the cached ocx interface and
 * passes its arguments unchanged to the COM method of the same name, returning that method's
 * result. AttachInterfaces fills ocx, and it must be set before CreateSink builds the
 * connection-point cookie, which holds the event multicaster. DetachSink later disconnects that
 * cookie. The internal Raise methods hand incoming events to subscribers, and each calls a handler
 * only when one is attached.
 */
namespace AxTOCLib
{
    using System;
    using System.Drawing.Design;
    using System.Windows.Forms;

    public partial class AxToc : System.Windows.Forms.AxHost
    {
        #region class public methods

        /// <summary>
        /// Unlike most commands here, this returns the control's int result rather than a bool.
        /// Like every wrapper in this region, it is virtual, so a derived host class can intercept
        /// the call before it reaches the COM object.
        /// </summary>
        public virtual int TerCreateFont(int reuseId, int shared, string typeface, int pointSize, int styles, uint textColor, uint bkColor, int fieldId, int auxId)
        {
            // ocx stays null until AttachInterfaces casts GetOcx successfully. Checking it here
            // raises an exception that names the method and the MethodInvoke kind, instead of a
            // bare NullReferenceException from the call below.
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerCreateFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All nine arguments go through untouched, and nothing on the managed side checks the
            // typeface string, the sizes or the ids.
            return ocx.TerCreateFont(reuseId, shared, typeface, pointSize, styles, textColor, bkColor, fieldId, auxId);
        }

        /// <summary>
        /// The bool comes straight from the COM method. The wrapper neither inspects it nor throws
        /// on false, so a failed append shows up only in the return value.
        /// </summary>
        public virtual bool TerAppendText(string text, int fontId, int paraId, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerAppendText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerAppendText(text, fontId, paraId, repaint);
        }

        /// <summary>
        /// repaint is an int, not a bool, and is forwarded as-is, so callers supply whatever
        /// numeric value the COM interface expects.
        /// </summary>
        public virtual bool ClearAllTabs(int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearAllTabs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ClearAllTabs(repaint);
        }

        /// <summary>
        /// tabPos is forwarded without any lookup, so any matching against existing tabs happens
        /// inside the control.
        /// </summary>
        public virtual bool ClearTab(int tabPos, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearTab", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ClearTab(tabPos, repaint);
        }

        /// <summary>
        /// tabType and tabPos are raw ints with no enum or range check on this side.
        /// </summary>
        public virtual bool SetTab(int tabType, int tabPos, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTab", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetTab(tabType, tabPos, repaint);
        }

        public virtual bool DeselectTerText(int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeselectTerText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DeselectTerText(repaint);
        }

        /// <summary>
        /// The result is the COM method's bool, unchanged.
        /// </summary>
        public virtual bool ParaNormal(int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParaNormal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ParaNormal(repaint);
        }

        public virtual bool ParaRightIndent(int indentFlag, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParaRightIndent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ParaRightIndent(indentFlag, repaint);
        }

        public virtual bool ParaLeftIndent(int indentFlag, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParaLeftIndent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ParaLeftIndent(indentFlag, repaint);
        }

        /// <summary>
        /// The three deltas may be negative or zero, and they reach the COM method exactly as
        /// given.
        /// </summary>
        public virtual bool ParaIndentTwips(int deltaLeft, int deltaRight, int deltaFirst, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ParaIndentTwips", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ParaIndentTwips(deltaLeft, deltaRight, deltaFirst, repaint);
        }

        /// <summary>
        /// paraStyle and onOff are plain ints, so combining flags or choosing on/off values is up
        /// to the caller.
        /// </summary>
        public virtual bool SetTerParaFmt(int paraStyle, int onOff, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerParaFmt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetTerParaFmt(paraStyle, onOff, repaint);
        }

        /// <summary>
        /// Both arguments are ref, so whatever the COM method writes into them lands directly in
        /// the caller's variables. Their values on entry are also passed in.
        /// </summary>
        public virtual bool GetTerCursorPos(ref int lineNo, ref int colNo)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTerCursorPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTerCursorPos(ref lineNo, ref colNo);
        }

        /// <summary>
        /// Returns an int rather than the bool that GetTerCursorPos returns, and the value is
        /// passed back without interpretation.
        /// </summary>
        public virtual int SetTerCursorPos(int lineNo, int colNo, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerCursorPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetTerCursorPos(lineNo, colNo, repaint);
        }

        /// <summary>
        /// hData and the other four ints are forwarded verbatim. The int result comes back without
        /// interpretation.
        /// </summary>
        public virtual int TerPastePicture(int pictFormat, int hData, int paraFID, int align, int insert)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerPastePicture", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerPastePicture(pictFormat, hData, paraFID, align, insert);
        }

        /// <summary>
        /// Colours are uint values passed without conversion, and no System.Drawing.Color mapping
        /// is done in this class.
        /// </summary>
        public virtual bool TerSetDefTextColor(uint foreColor, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetDefTextColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetDefTextColor(foreColor, repaint);
        }

        /// <summary>
        /// The four coordinates are not ordered or clamped here. A begin after the end reaches the
        /// control exactly as given.
        /// </summary>
        public virtual bool SelectTerText(int begLine, int begCol, int endLine, int endCol, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectTerText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SelectTerText(begLine, begCol, endLine, endCol, repaint);
        }

        /// <summary>
        /// Takes the same uint colour form as SetTerColor and TerSetDefTextColor below and above.
        /// </summary>
        public virtual bool SetTerBkColor(uint textBkColor, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerBkColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetTerBkColor(textBkColor, repaint);
        }

        public virtual bool SetTerColor(uint textColor, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerColor", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetTerColor(textColor, repaint);
        }

        /// <summary>
        /// charStyles is forwarded as one int, so several styles can be combined by the caller
        /// before the call.
        /// </summary>
        public virtual bool SetTerCharStyle(int charStyles, int onOff, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerCharStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetTerCharStyle(charStyles, onOff, repaint);
        }

        public virtual bool SetTerPointSize(int pointSize, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerPointSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetTerPointSize(pointSize, repaint);
        }

        /// <summary>
        /// Sets typeface, size, styles and colour in one COM call, where SetTerFont and
        /// SetTerPointSize each change only one of them.
        /// </summary>
        public virtual bool SetTerDefaultFont(string typeface, int pointSize, int styles, uint textColor, int repaint)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerDefaultFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetTerDefaultFont(typeface, pointSize, styles, textColor, repaint);
        }

        /// <summary>
        /// This and the following buffer and insert methods name their last flag refresh rather
        /// than repaint, but it is forwarded the same way, as a raw int.
        /// </summary>
        public virtual bool SetTerFont(string typeface, int refresh)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerFont", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetTerFont(typeface, refresh);
        }

        /// <summary>
        /// stringLen is not derived from pBuf.Length. Both go to the control separately, so the
        /// caller must keep them consistent.
        /// </summary>
        public virtual bool InsertRtfBuf(string pBuf, int stringLen, int lineNo, int colNo, int refresh)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertRtfBuf", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertRtfBuf(pBuf, stringLen, lineNo, colNo, refresh);
        }

        /// <summary>
        /// hData, bufSize, winTitle and release pass through unchanged, and any handling of the
        /// handle's lifetime belongs to the COM method.
        /// </summary>
        public virtual bool SetTerBuffer(int hData, int bufSize, string winTitle, int release)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTerBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetTerBuffer(hData, bufSize, winTitle, release);
        }

        /// <summary>
        /// The handle-like result is returned as an int, and bufSize is written back through ref by
        /// the COM call. A caller needs both values together.
        /// </summary>
        public virtual int GetTerBuffer(ref int bufSize)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTerBuffer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTerBuffer(ref bufSize);
        }

        /// <summary>
        /// Carries font and paragraph ids like TerAppendText, while InsertTerText below takes only
        /// the text and a refresh flag.
        /// </summary>
        public virtual bool TerInsertText(string text, int fontId, int paraId, int refresh)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerInsertText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerInsertText(text, fontId, paraId, refresh);
        }

        public virtual bool InsertTerText(string text, int refresh)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InsertTerText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertTerText(text, refresh);
        }

        /// <summary>
        /// typeface is a ref string, so the COM call may replace the caller's string reference
        /// along with the two ints.
        /// </summary>
        public virtual bool GetFontInfo(int fontId, ref string typeface, ref int pPointSize, ref int style)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFontInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFontInfo(fontId, ref typeface, ref pPointSize, ref style);
        }

        /// <summary>
        /// Both page numbers come back through ref parameters, and the bool reports whether the
        /// call succeeded.
        /// </summary>
        public virtual bool TerGetPageCount(ref int pTotalPages, ref int pCurPage)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerGetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerGetPageCount(ref pTotalPages, ref pCurPage);
        }

        /// <summary>
        /// All eight ints, including sect, go through without validation.
        /// </summary>
        public virtual bool TerSetMarginEx(int sect, int left, int right, int top, int bottom, int headerY, int footerY, int refresh)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TerSetMarginEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TerSetMarginEx(sect, left, right, top, bottom, headerY, footerY, refresh);
        }
        #endregion

        #region construction and event control
        
        /// <summary>
        /// AxHost calls this to hook the control's events. Any exception inside is discarded, so a
        /// failure leaves the control working with no events delivered.
        /// </summary>
        protected override void CreateSink()
        {
            try 
            {
                eventMulticaster = new AxTocEventMulticaster(this);
                // ConnectionPointCookie advises the COM object's connection point for _DTocEvents,
                // with the multicaster as the sink. The cookie is kept so that DetachSink can
                // disconnect it. If ocx is null or the interface cannot be connected, the
                // constructor throws, and the catch leaves cookie unassigned.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Interop.TOC._DTocEvents));
            }
            catch(System.Exception)
            {
            }
        }

        /// <summary>
        /// Ends event delivery set up by CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try 
            {
                // If CreateSink never assigned cookie, this throws, and the catch absorbs it, so
                // detaching without a prior connection has no effect.
                cookie.Disconnect();
            }
            catch(System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. It is the only place shown that assigns
        /// ocx.
        /// </summary>
        protected override void AttachInterfaces() 
        {
            try 
            {
                // The cast gives the typed interface that every wrapper above depends on. If it
                // fails, the exception is swallowed and ocx stays null, so each wrapper then
                // throws InvalidActiveXStateException.
                ocx = (Interop.TOC._DToc) GetOcx();
            }
            catch(System.Exception)
            {
            }
        }

        /// <summary>
        /// These raisers are internal, so only code in this assembly can fire the public events.
        /// Each one does nothing when no handler is subscribed, and otherwise invokes the delegate
        /// with the sender and args it received.
        /// </summary>
        internal void RaiseOnControlCreated(object sender,System.EventArgs e)
        {
            if (onControlCreated != null)
            {
                onControlCreated(sender,e);
            }
        }

        /// <summary>
        /// Passes the event-specific args object through as-is rather than creating a new one.
        /// </summary>
        internal void RaiseOnPageSizeChanging(object sender,_DTocEvents_PageSizeChangingEvent e)
        {
            if (onPageSizeChanging != null)
            {
                onPageSizeChanging(sender,e);
            }
        }

        /// <summary>
        /// The drag-and-drop raisers carry plain EventArgs, so handlers get no data beyond the
        /// sender.
        /// </summary>
        internal void RaiseOnTextBeforeDrop(object sender,System.EventArgs e)
        {
            if (onTextBeforeDrop != null)
            {
                onTextBeforeDrop(sender,e);
            }
        }

        internal void RaiseOnTextDrag(object sender,System.EventArgs e)
        {
            if (onTextDrag != null)
            {
                onTextDrag(sender,e);
            }
        }

        internal void RaiseOnTextDrop(object sender,System.EventArgs e)
        {
            if (onTextDrop != null)
            {
                onTextDrop(sender,e);
            }
        }

        /// <summary>
        /// Forwards the same args instance it was given, so every subscribed handler sees the same
        /// object.
        /// </summary>
        internal void RaiseOnPreprocess(object sender,_DTocEvents_PreprocessEvent e)
        {
            if (onPreprocess != null)
            {
                onPreprocess(sender,e);
            }
        }

        /// <summary>
        /// The mouse and key raisers carry the Event suffix in their names, but they fire the
        /// onMouseMove, onMouseDown, onMouseUp and onKey fields just like the others.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender,_DTocEvents_MouseMoveEvent e)
        {
            if (onMouseMove != null)
            {
                onMouseMove(sender,e);
            }
        }

        /// <summary>
        /// The handler runs on whatever thread called this method, because no marshalling is done
        /// here.
        /// </summary>
        internal void RaiseOnAction(object sender,_DTocEvents_ActionEvent e)
        {
            if (onAction != null)
            {
                onAction(sender,e);
            }
        }

        internal void RaiseOnMouseDownEvent(object sender,_DTocEvents_MouseDownEvent e)
        {
            if (onMouseDown != null)
            {
                onMouseDown(sender,e);
            }
        }

        internal void RaiseOnMouseUpEvent(object sender,_DTocEvents_MouseUpEvent e)
        {
            if (onMouseUp != null)
            {
                onMouseUp(sender,e);
            }
        }

        /// <summary>
        /// The status-bar, toolbar and modified notifications carry no event data.
        /// </summary>
        internal void RaiseOnUpdateStatusbar(object sender,System.EventArgs e)
        {
            if (onUpdateStatusbar != null)
            {
                onUpdateStatusbar(sender,e);
            }
        }

        internal void RaiseOnUpdateToolbar(object sender,System.EventArgs e)
        {
            if (onUpdateToolbar != null)
            {
                onUpdateToolbar(sender,e);
            }
        }

        internal void RaiseOnModified(object sender,System.EventArgs e)
        {
            if (onModified != null)
            {
                onModified(sender,e);
            }
        }

        /// <summary>
        /// Html and HyperText pass their typed args objects straight to subscribers.
        /// </summary>
        internal void RaiseOnHtml(object sender,_DTocEvents_HtmlEvent e)
        {
            if (onHtml != null)
            {
                onHtml(sender,e);
            }
        }

        internal void RaiseOnHyperText(object sender,_DTocEvents_HyperTextEvent e)
        {
            if (onHyperText != null)
            {
                onHyperText(sender,e);
            }
        }

        /// <summary>
        /// Key events are raised in whatever order the caller invokes these three methods, because
        /// nothing here sequences down, press and up.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender,_DTocEvents_KeyUpEvent e)
        {
            if (onKeyUp != null)
            {
                onKeyUp(sender,e);
            }
        }

        internal void RaiseOnKeyPressEvent(object sender,_DTocEvents_KeyPressEvent e)
        {
            if (onKeyPress != null)
            {
                onKeyPress(sender,e);
            }
        }

        internal void RaiseOnKeyDownEvent(object sender,_DTocEvents_KeyDownEvent e)
        {
            if (onKeyDown != null)
            {
                onKeyDown(sender,e);
            }
        }

        /// <summary>
        /// DblClick and Click below use plain EventArgs, and no position or button data reaches
        /// their handlers.
        /// </summary>
        internal void RaiseOnDblClick(object sender,System.EventArgs e)
        {
            if (onDblClick != null)
            {
                onDblClick(sender,e);
            }
        }

        /// <summary>
        /// Invokes onClick only when a handler is attached. With no subscriber, the call returns
        /// without doing anything.
        /// </summary>
        internal void RaiseOnClickEvent(object sender,System.EventArgs e)
        {
            if (onClick != null)
            {
                onClick(sender,e);
            }
        }
        #endregion
    }
}
