/*
 * Wraps one ActiveX control in a Windows Forms AxHost so that .NET code can host it, read and
 * write its properties, and receive its mouse events. AxHost calls AttachInterfaces to fetch the
 * COM object into the ocx field. It calls CreateSink to connect an AxTXButtonBarEventMulticaster
 * to the control's _DTXBBAREvents connection point, and DetachSink to drop that connection. Each
 * property wrapper forwards to ocx and throws InvalidActiveXStateException while ocx is null. The
 * multicaster turns each COM mouse callback into an argument object and raises the matching .NET
 * event on the owning AxTXButtonBar.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Tx4oleLib;

namespace AxTx4oleLib
{
    /// <summary>
    /// The CLSID in this attribute and the string passed to the base constructor name the same COM
    /// class, so a change to one must be made in both, without the braces in the constructor
    /// string.
    /// </summary>
    [AxHost.ClsidAttribute("{1b635029-8269-11d8-9e2b-004005a9abd2}")]
    [DesignTimeVisible(true)]
    public class AxTXButtonBar : AxHost
    {
        /// <summary>
        /// The COM interface of the hosted control, null until AttachInterfaces succeeds; every
        /// wrapper below either checks it or falls back to AxHost state, so nothing is forwarded
        /// before the control exists.
        /// </summary>
        _DTXBBAR ocx;
        /// <summary>
        /// Holds the sink object passed to the connection point in CreateSink, so the event
        /// receiver stays referenced from this control for as long as the connection is in use.
        /// </summary>
        AxTXButtonBarEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle returned when the sink is attached; DetachSink uses it to disconnect,
        /// and it stays null if CreateSink failed.
        /// </summary>
        AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost creates the COM object from this CLSID string; the control is not live until
        /// AxHost later calls AttachInterfaces.
        /// </summary>
        public AxTXButtonBar():base("1b635029-8269-11d8-9e2b-004005a9abd2")
        {
            // Registers AboutBox with AxHost, so the host's about-box request is routed through
            // the wrapper method and on to the COM control.
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        #region IAXControl Wrappers
        
        /// <summary>
        /// Hidden keeps the designer from writing this property into generated code; the value
        /// lives in the control's own state, and -514 matches the standard COM stock id for
        /// Enabled.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-514)]
        [Browsable(true)]
        public override bool Enabled
        {
            get
            {
                // PropsValid is AxHost's check that the hosted control can answer property calls;
                // until it and ocx are both ready, the getter reports the Windows Forms value
                // instead of throwing.
                if (ocx != null && PropsValid()) {
                    return ocx.Enabled;
                } else {
                    return base.Enabled;
                }
            }
            set
            {
                // The base value is set first, so a value assigned before the COM object exists is
                // still kept by AxHost even though it is not forwarded here.
                base.Enabled = value;
                // Without a COM object only the base value changes; there is no exception, unlike
                // every other property setter in this class.
                if (ocx != null) {
                    ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Unlike Enabled, BorderStyle has no fallback, so reading or writing it before
        /// AttachInterfaces has set ocx throws InvalidActiveXStateException.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(-504)]
        public virtual short BorderStyle
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this handle from the property grid; ComAliasName records that the
        /// COM type is a 32-bit integer, which matches the int returned here.
        /// </summary>
        [Browsable(false)]
        [ComAliasName("System.Int32")]
        [DispId(-515)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.hWnd;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.hWnd = value;
            }
        }

        #endregion

        #region _DTXBBAR Wrappers
        
        /// <summary>
        /// Every wrapper from here to PosTabSelect has the same shape: a null ocx raises
        /// InvalidActiveXStateException naming the property and whether it was a get or a set, and
        /// otherwise the value is passed to or from the COM property unchanged.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual short Language
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Language;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Language = value;
            }
        }
        
        /// <summary>
        /// The string is passed straight to the COM property, so any check on the value, such as a
        /// null or missing file, is left to the control.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual string ResourceFile
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ResourceFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ResourceFile;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("ResourceFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ResourceFile = value;
            }
        }
        
        /// <summary>
        /// Style and Appearance share the AppearanceStyles type but have different dispatch ids, 3
        /// and 4, and are forwarded independently; setting one here does not set the other.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
      public virtual Tx4oleLib.AppearanceStyles Style
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Style;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Style = value;
            }
        }
        
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual Tx4oleLib.AppearanceStyles Appearance
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Appearance;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Appearance = value;
            }
        }
        
        /// <summary>
        /// The Pos properties from dispatch id 5 through 25 are all 16-bit values passed through as
        /// they are, so a caller sees whatever the control returns and no range is enforced on this
        /// side.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual short PosFontName
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosFontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosFontName;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosFontName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosFontName = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
      public virtual short PosFontSize
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosFontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosFontSize;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosFontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosFontSize = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
      public virtual short PosFontBold
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosFontBold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosFontBold;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosFontBold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosFontBold = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
      public virtual short PosFontItalic
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosFontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosFontItalic;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosFontItalic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosFontItalic = value;
            }
        }
        
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual short PosFontUnderline
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosFontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosFontUnderline;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosFontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosFontUnderline = value;
            }
        }
        
        /// <summary>
        /// The PosPara group continues the consecutive dispatch ids from 10 to 13, and each one
        /// maps one-to-one to a COM property of the same name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
      public virtual short PosParaLeft
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosParaLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosParaLeft;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosParaLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosParaLeft = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
      public virtual short PosParaRight
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosParaRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosParaRight;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosParaRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosParaRight = value;
            }
        }
        
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual short PosParaCentered
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosParaCentered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosParaCentered;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosParaCentered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosParaCentered = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
      public virtual short PosParaJustified
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosParaJustified", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosParaJustified;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosParaJustified", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosParaJustified = value;
            }
        }
        
        /// <summary>
        /// Dispatch ids 14 to 21 continue the same one-to-one mapping; nothing in this wrapper ties
        /// these values to each other, so setting one never changes another here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
      public virtual short PosListBulleted
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosListBulleted", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosListBulleted;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosListBulleted", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosListBulleted = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(15)]
      public virtual short PosListNumbered
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosListNumbered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosListNumbered;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosListNumbered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosListNumbered = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(16)]
      public virtual short PosZoom
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosZoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosZoom;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosZoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosZoom = value;
            }
        }
        
        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual short PosControlChars
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosControlChars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosControlChars;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosControlChars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosControlChars = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(18)]
      public virtual short PosTabLeft
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosTabLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosTabLeft;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosTabLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosTabLeft = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
      public virtual short PosTabRight
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosTabRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosTabRight;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosTabRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosTabRight = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(20)]
      public virtual short PosTabCentered
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosTabCentered", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosTabCentered;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosTabCentered", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosTabCentered = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(21)]
      public virtual short PosTabDecimal
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosTabDecimal", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosTabDecimal;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosTabDecimal", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosTabDecimal = value;
            }
        }
        
        /// <summary>
        /// The last group, ids 22 to 25, follows the same forwarding and null check, so it also
        /// fails with InvalidActiveXStateException before the control is attached.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual short PosStyle
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosStyle;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosStyle = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(23)]
      public virtual short PosXMLAdd
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosXMLAdd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosXMLAdd;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosXMLAdd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosXMLAdd = value;
            }
        }
        
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
      public virtual short PosXMLRemove
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosXMLRemove", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosXMLRemove;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosXMLRemove", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosXMLRemove = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(25)]
      public virtual short PosTabSelect
        {
            get
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosTabSelect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PosTabSelect;
            }
            set
            {
                if (ocx == null) {
                    throw new AxHost.InvalidActiveXStateException("PosTabSelect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PosTabSelect = value;
            }
        }



        #endregion

        #region _DTXBBAREvents Event Declaration

        /// <summary>
        /// These events are raised only through the RaiseOn methods below; the Event suffix keeps
        /// them apart from the MouseUp, MouseMove and MouseDown events that Control already
        /// defines.
        /// </summary>
        public event _DTXBBAREvents_MouseUpEventHandler MouseUpEvent;
        public event _DTXBBAREvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DTXBBAREvents_MouseDownEventHandler MouseDownEvent;

        #endregion

        #region AXTXBB methods

        /// <summary>
        /// Reached directly or through the delegate registered in the constructor; either way it
        /// throws if the COM object is not attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        #endregion


    #region Handling ocx's events

        /// <summary>
        /// Raises the MouseUpEvent event of AxTXButtonBar when the ocx's MouseUp event is fired.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DTXBBAREvents_MouseUpEvent e)
        {
            // The null check skips the call when no handler is subscribed, which would otherwise
            // throw NullReferenceException.
            if (MouseUpEvent != null)
                MouseUpEvent(sender, e);
        }

        
        /// <summary>
        /// Raises the MouseMoveEvent event of AxTXButtonBar when the ocx's MouseMove event is fired.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DTXBBAREvents_MouseMoveEvent e)
        {
            // Same pattern as the MouseUp raiser: the event argument object built by the
            // multicaster is handed to subscribers as it is.
            if (MouseMoveEvent != null)
                MouseMoveEvent(sender, e);
        }

        
        /// <summary>
        /// Raises the MouseDownEvent event of AxTXButtonBar when the ocx's MouseDown event is fired.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DTXBBAREvents_MouseDownEvent e)
        {
            // Subscribers receive the AxTXButtonBar as sender, because the multicaster passes its
            // parent rather than itself.
            if (MouseDownEvent != null)
                MouseDownEvent(sender, e);
        }

    #endregion

    #region AxHost overrides
        /// <summary>
        /// Needs ocx to be set by AttachInterfaces first, since the connection point is looked up
        /// on that object; if it is null or has no _DTXBBAREvents connection point, the exception
        /// is caught and the control runs without raising mouse events.
        /// </summary>
        protected override void CreateSink()
        {
            try {
                eventMulticaster = new AxTXButtonBarEventMulticaster(this);
                // Connecting here makes the COM control call the multicaster's MouseUp, MouseMove
                // and MouseDown methods, which are the only path into the RaiseOn methods.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster , typeof(_DTXBBAREvents));
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Undoes CreateSink; any exception is caught, so a later teardown step in AxHost still
        /// runs.
        /// </summary>
        protected override void DetachSink()
        {
            try {
                // If CreateSink failed, cookie is null and the resulting NullReferenceException is
                // caught by the handler below.
                cookie.Disconnect();
            } catch (Exception) {
            }
        }

        protected override void AttachInterfaces()
        {
            try {
                // GetOcx returns AxHost's underlying COM object; if the cast to _DTXBBAR fails,
                // the exception is caught and ocx stays null, so the wrappers throw from then on.
                ocx = (_DTXBBAR)GetOcx();
            } catch (Exception) {
            }
        }

    #endregion
    }


    /// <summary>
    /// Argument object for MouseUpEvent, filled once from the COM callback values; the fields are
    /// public and writable, so every handler of one raise sees the same instance, including changes
    /// made by earlier handlers.
    /// </summary>
    public class _DTXBBAREvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        /// <summary>
        /// Copies the four callback values unchanged; for example a call of MouseUp(1, 0, 10, 20)
        /// yields button 1, shift 0, x 10 and y 20.
        /// </summary>
        public _DTXBBAREvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Argument object for MouseMoveEvent, with the same fields and copying rules as the MouseUp
    /// one, and a new instance is made on each callback.
    /// </summary>
    public class _DTXBBAREvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DTXBBAREvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Argument object for MouseDownEvent; x and y are ints while button and shift are shorts,
    /// matching the COM callback signature.
    /// </summary>
    public class _DTXBBAREvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;

        public _DTXBBAREvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    ///This class implements the _DTXBBAREvents dispinterface. When the dispinterface's event are
    ///fired the call is routed to this class first where we raise an appropriate .NET event.
    /// </summary>
    public class AxTXButtonBarEventMulticaster : _DTXBBAREvents
    {
        /// <summary>
        /// Back-reference used to raise events; the multicaster holds no state other than this.
        /// </summary>
        AxTXButtonBar parent;
        /// <summary>
        /// Created by CreateSink with the owning control, so parent is set before the connection
        /// point can deliver any call.
        /// </summary>
        public AxTXButtonBarEventMulticaster(AxTXButtonBar parent)
        {
            this.parent = parent;
        }

        #region _DTXBBAREvents Members

            /// <summary>
            /// Called by the COM control through the connection point; it wraps the arguments and
            /// hands them to the parent, which raises MouseUpEvent only if a handler is subscribed.
            /// </summary>
            public virtual void MouseUp(short button, short shift, int x, int y)
            {
                _DTXBBAREvents_MouseUpEvent e = new _DTXBBAREvents_MouseUpEvent(button, shift, x, y);
                parent.RaiseOnMouseUpEvent(parent, e);
            }

            /// <summary>
            /// Builds a fresh MouseMove argument object on every callback and forwards it the same
            /// way as MouseUp.
            /// </summary>
            public virtual void MouseMove(short button, short shift, int x, int y)
            {
                _DTXBBAREvents_MouseMoveEvent e = new _DTXBBAREvents_MouseMoveEvent(button, shift, x, y);
                parent.RaiseOnMouseMoveEvent(parent, e);
            }

            /// <summary>
            /// For example MouseDown(2, 1, 5, 7) creates an event object with those four values and
            /// raises MouseDownEvent with the AxTXButtonBar as sender.
            /// </summary>
            public virtual void MouseDown(short button, short shift, int x, int y)
            {
                _DTXBBAREvents_MouseDownEvent e = new _DTXBBAREvents_MouseDownEvent(button, shift, x, y);
                parent.RaiseOnMouseDownEvent(parent, e);
            }
        #endregion
    }
}
