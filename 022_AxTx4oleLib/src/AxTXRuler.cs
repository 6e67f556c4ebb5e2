/*
 * Wraps a COM ruler control so a Windows Forms form can host it. AxHost creates the control from
 * the class id, then calls AttachInterfaces to store its typed interface in ocx. Every property
 * and method forwards through ocx and throws InvalidActiveXStateException while ocx is null;
 * Enabled is the one exception. CreateSink hooks an AxTXRulerEventMulticaster to the control's
 * event connection point. The multicaster packs each mouse callback into an argument object and
 * calls the Raise methods, which fire the public events, and DetachSink removes that hookup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace AxTx4oleLib
{
    [DesignTimeVisible(true)]
    [AxHost.Clsid("{a5ec600d-99e0-11e1-a4a9-0013d350667c}")]
    public class AxTXRuler : AxHost
    {
        /// <summary>
        /// Typed interface of the hosted control. It is null before AttachInterfaces runs or if its
        /// cast failed, which is what all the null checks below guard against.
        /// </summary>
        private Tx4oleLib._DTXRULER ocx;

        /// <summary>
        /// Holds the sink object so this wrapper keeps it referenced for as long as the connection
        /// exists.
        /// </summary>
        private AxTXRulerEventMulticaster eventMulticaster;

        /// <summary>
        /// Connection created by CreateSink and used by DetachSink to disconnect. It stays null if
        /// connecting threw.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// The class id string tells AxHost which COM class to create. Registering AboutBox lets
        /// AxHost's design-time About command reach it.
        /// </summary>
        public AxTXRuler() : base("a5ec600d-99e0-11e1-a4a9-0013d350667c")
        {
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Pattern for each plain property here: with no control attached, throw an exception
        /// naming the property and whether it was a get or a set; otherwise pass the value through
        /// unchanged. Hidden keeps the designer from writing the property into generated code.
        /// </summary>
        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual short ScaleUnits
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleUnits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScaleUnits;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleUnits", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScaleUnits = value;
            }
        }
        /// <summary>
        /// Unlike the other properties, Enabled never throws. Reads come from the control only when
        /// it exists and PropsValid reports its properties usable; otherwise they fall back to the
        /// inherited value.
        /// </summary>
        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-514), Browsable(true)]
        public override bool Enabled
        {
            get
            {
                if (((ocx != null)
                            && PropsValid()))
                {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The inherited state is always set first, so the Windows Forms side is correct
                // even before the control is attached. The control is updated only when present.
                base.Enabled = value;
                if ((ocx != null))
                {
                    ocx.Enabled = value;
                }
            }
        }
        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-504)]
        public virtual short BorderStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }
        /// <summary>
        /// Hidden from the property grid. The handle travels as a 32-bit int, as ComAliasName
        /// records.
        /// </summary>
        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-515), Browsable(false), ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.hWnd;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.hWnd = value;
            }
        }

        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual short Language
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Language;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Language = value;
            }
        }
        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual string ResourceFile
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ResourceFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ResourceFile;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ResourceFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ResourceFile = value;
            }
        }
        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual Tx4oleLib.AppearanceStyles Appearance
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Appearance;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Appearance = value;
            }
        }

        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual Tx4oleLib.RulerBarDirection Direction
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Direction", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Direction;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Direction", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Direction = value;
            }
        }
        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual bool EnablePageMargins
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePageMargins", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnablePageMargins;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePageMargins", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnablePageMargins = value;
            }
        }

        /// <summary>
        /// These three events are separate from the inherited Control mouse events, and only the
        /// Raise methods below fire them.
        /// </summary>
        public event _DTXRULEREvents_MouseDownEventHandler MouseDownEvent;

        public event _DTXRULEREvents_MouseMoveEventHandler MouseMoveEvent;

        public event _DTXRULEREvents_MouseUpEventHandler MouseUpEvent;

        /// <summary>
        /// Reads the colour of one ruler part as a raw OLE value and converts it with AxHost's
        /// GetColorFromOleColor. For example, 0x000000FF, laid out as 0x00BBGGRR, comes back as
        /// red.
        /// </summary>
        public virtual Color get_DisplayColor(Tx4oleLib.RulerBarColor index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_DisplayColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            uint param1 = ocx.get_DisplayColor(index);
            return GetColorFromOleColor(param1);
        }

        /// <summary>
        /// Takes the raw OLE value rather than a Color and passes it on unconverted. A caller
        /// holding a Color must convert it to OLE form first; for example, 0x0000FF00 sets green.
        /// </summary>
        public virtual void set_DisplayColor(Tx4oleLib.RulerBarColor index, uint param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_DisplayColor", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_DisplayColor(index, param0);
        }

        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this once the control exists. Any failure to build or connect the sink is
        /// swallowed and leaves cookie null; the ruler's properties still work, but none of the
        /// three mouse events will fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxTXRulerEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Tx4oleLib._DTXRULEREvents));
            }
            catch
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // A failed disconnect is ignored, including the case where cookie is null because
                // CreateSink failed.
                cookie.Disconnect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// AxHost calls this after creating the control, and this cast is the only place ocx
        /// becomes non-null. If the cast throws, ocx stays null and every member except Enabled
        /// throws from then on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (Tx4oleLib._DTXRULER)GetOcx();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Called by the multicaster with the ruler as sender. If nobody has subscribed, the call
        /// does nothing.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DTXRULEREvents_MouseDownEvent e)
        {
            if (MouseDownEvent != null) MouseDownEvent(sender, e);
        }

        /// <summary>
        /// Same as the mouse-down relay, but for movement reports.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DTXRULEREvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null) MouseMoveEvent(sender, e);
        }

        /// <summary>
        /// Same as the mouse-down relay, but for button release.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DTXRULEREvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null) MouseUpEvent(sender, e);
        }

    }

    /// <summary>
    /// Argument object for MouseDownEvent. It copies the control's four values into public fields
    /// with no conversion to Windows Forms mouse types or coordinates.
    /// </summary>
    public class _DTXRULEREvents_MouseDownEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DTXRULEREvents_MouseDownEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same four fields as the mouse-down arguments, used for MouseMoveEvent.
    /// </summary>
    public class _DTXRULEREvents_MouseMoveEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DTXRULEREvents_MouseMoveEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same four fields as the mouse-down arguments, used for MouseUpEvent.
    /// </summary>
    public class _DTXRULEREvents_MouseUpEvent
    {
        public short button;

        public short shift;

        public int x;

        public int y;

        public _DTXRULEREvents_MouseUpEvent(short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// With ClassInterface None, COM sees this object only through the ruler event interface it
    /// implements, which is the interface CreateSink connects.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTXRulerEventMulticaster : Tx4oleLib._DTXRULEREvents
    {

        /// <summary>
        /// The ruler that created this sink. Every callback relays to it.
        /// </summary>
        private AxTXRuler parent;

        public AxTXRulerEventMulticaster(AxTXRuler parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Runs when the control reports a press. It wraps the arguments in a fresh object so each
        /// handler gets its own copy.
        /// </summary>
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DTXRULEREvents_MouseDownEvent event_ = new _DTXRULEREvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, event_);
        }

        /// <summary>
        /// Relays movement the same way as the press callback.
        /// </summary>
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DTXRULEREvents_MouseMoveEvent event_ = new _DTXRULEREvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, event_);
        }

        /// <summary>
        /// Relays button release the same way as the press callback.
        /// </summary>
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DTXRULEREvents_MouseUpEvent event_ = new _DTXRULEREvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, event_);
        }

    }

}
