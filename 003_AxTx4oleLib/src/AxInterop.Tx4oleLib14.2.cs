/*
 * Wraps a COM ruler control in a Windows Forms AxHost so it can be placed on forms, read and set
 * through typed properties, and listened to through .NET events. AxTXRuler keeps the interface
 * obtained in AttachInterfaces in the ocx field. Every forwarded property and AboutBox depends on
 * that field and throws InvalidActiveXStateException while it is null. Mouse events travel the
 * other way: the COM object calls AxTXRulerEventMulticaster through the connection point set up in
 * CreateSink. The multicaster packs the arguments into one of the three event classes and calls
 * the matching Raise method, which invokes whatever handlers were added to the event.
 * AttachInterfaces has to run before CreateSink, because the sink is connected to ocx.
 */
namespace AxTx4oleLib
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// The GUID in ClsidAttribute and the one passed to the base constructor are the same class ID.
    /// AxHost creates the COM object from the constructor value, so any change must be made in both
    /// places.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{15a32f0d-b939-11dc-af58-0013d350667c}")]
    public class AxTXRuler : AxHost
    {
        /// <summary>
        /// Set only by AttachInterfaces. It is null until then, or if the cast failed, and that is
        /// the state each forwarding member checks first.
        /// </summary>
        private Tx4oleLib._DTXRULER ocx;
        /// <summary>
        /// Receives calls from the COM object and is held in a field so it stays alive as long as
        /// the connection does.
        /// </summary>
        private AxTXRulerEventMulticaster eventMulticaster;
        /// <summary>
        /// Returned when the sink is connected and used by DetachSink to disconnect. It stays null
        /// if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Delegate chains behind the three public events. Each one is null while no handler is
        /// attached.
        /// </summary>
        private _DTXRULEREvents_MouseUpEventHandler mouseUpHandler;
        private _DTXRULEREvents_MouseMoveEventHandler mouseMoveHandler;
        private _DTXRULEREvents_MouseDownEventHandler mouseDownHandler;
        
        public AxTXRuler() : 
                base("15a32f0d-b939-11dc-af58-0013d350667c")
        {
            // Registers AboutBox with AxHost so the host's about-box command reaches the control.
            // That command throws if the COM object is not attached yet.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// DispId ties the property to the COM dispatch member. Like the other forwarded
        /// properties, each access checks ocx first and throws InvalidActiveXStateException naming
        /// the property and whether it was a get or a set. Reads and writes therefore fail before
        /// the control exists instead of returning a default.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ScaleUnits
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleUnits", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ScaleUnits;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScaleUnits", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ScaleUnits = value;
            }
        }
        
        /// <summary>
        /// -514 is the standard COM dispatch ID for Enabled, which lets this override map onto both
        /// the Windows Forms property and the control's own.
        /// </summary>
        [DispId(-514)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            get
            {
                // Falls back to the host's value while the object is missing or PropsValid reports
                // false. Unlike the other properties, this getter never throws.
                if (((this.ocx != null) 
                            && this.PropsValid()))
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The host value is set first and unconditionally, so a value assigned before the
                // object exists is still kept on the AxHost side. The COM control receives it only
                // once ocx is attached.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    this.ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// -504 is the standard dispatch ID for BorderStyle. The short value is passed through
        /// unchanged in both directions.
        /// </summary>
        [DispId(-504)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }
        
        /// <summary>
        /// Returns the handle of the control
        /// </summary>
        [ComAliasName("System.Int32")]
        [DispId(-515)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            // Read from the COM object, not from AxHost's own Handle. It throws when ocx is null
            // rather than forcing a window to be created.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }
        
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Language
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Language;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Language = value;
            }
        }
        
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ResourceFile
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ResourceFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResourceFile;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ResourceFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResourceFile = value;
            }
        }
        
        /// <summary>
        /// Appearance and Direction are typed with enums from the interop library, so callers pass
        /// values of those enums and they reach the control as given.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Tx4oleLib.AppearanceStyles Appearance
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }
        
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Tx4oleLib.RulerBarDirection Direction
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Direction", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Direction;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Direction", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Direction = value;
            }
        }
        
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnablePageMargins
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePageMargins", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnablePageMargins;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePageMargins", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnablePageMargins = value;
            }
        }
        
        public event _DTXRULEREvents_MouseUpEventHandler MouseUpEvent
        {
            // Synchronized locks on the instance, so concurrent add and remove calls cannot lose a
            // handler from the combined delegate. The other two events follow the same pattern.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseUpHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseUpHandler -= value;
            }
        }
        
        public event _DTXRULEREvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseMoveHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseMoveHandler -= value;
            }
        }
        
        public event _DTXRULEREvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mouseDownHandler += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mouseDownHandler -= value;
            }
        }
        
        /// <summary>
        /// Shows the control's about box through COM. It can be called directly or through the
        /// delegate registered in the constructor.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// AxHost calls this to hook up events. The multicaster is created first because the cookie
        /// constructor connects it to the COM object's event interface straight away.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxTXRulerEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(Tx4oleLib._DTXRULEREvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Breaks the connection made in CreateSink so the COM object stops calling the
        /// multicaster.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink failed, cookie is null. The resulting exception is caught below,
                // so teardown continues.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns that object, and the cast
        /// selects the dispatch interface the wrapper forwards to.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast throws, the catch leaves ocx null, and every forwarding member later
                // reports InvalidActiveXStateException.
                this.ocx = ((Tx4oleLib._DTXRULER)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Called by the multicaster. The null check means a callback with no subscribers does
        /// nothing instead of throwing. The sender it receives is the wrapper, not the COM object.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DTXRULEREvents_MouseUpEvent e)
        {
            if ((this.mouseUpHandler != null))
            {
                this.mouseUpHandler(sender, e);
            }
        }
        
        internal void RaiseOnMouseMoveEvent(object sender, _DTXRULEREvents_MouseMoveEvent e)
        {
            if ((this.mouseMoveHandler != null))
            {
                this.mouseMoveHandler(sender, e);
            }
        }
        
        internal void RaiseOnMouseDownEvent(object sender, _DTXRULEREvents_MouseDownEvent e)
        {
            if ((this.mouseDownHandler != null))
            {
                this.mouseDownHandler(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Holds the four values the COM MouseUp callback delivers. The fields are public and mutable,
    /// and the same instance goes to every handler in the chain, so a change made by one handler is
    /// seen by the handlers after it.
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
    /// Same shape and sharing rules as the MouseUp class, filled from the MouseMove callback.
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
    /// Same shape and sharing rules as the MouseUp class, filled from the MouseDown callback.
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
    /// Implements the COM event interface that CreateSink connects. It holds only a back-reference
    /// to the wrapper and turns each callback into one .NET event.
    /// </summary>
    public class AxTXRulerEventMulticaster : Tx4oleLib._DTXRULEREvents
    {
        private AxTXRuler parent;
        public AxTXRulerEventMulticaster(AxTXRuler parent)
        {
            this.parent = parent;
        }
        
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            // A new argument object is built for each callback and carries the values unchanged.
            // parent is passed as the sender, so handlers receive the AxTXRuler.
            _DTXRULEREvents_MouseUpEvent _DTXRULEREvents_MouseUpEvent = new _DTXRULEREvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, _DTXRULEREvents_MouseUpEvent);
        }
        
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            // Runs on every pointer move the control reports, so each move allocates a new
            // argument object before the handlers are called.
            _DTXRULEREvents_MouseMoveEvent _DTXRULEREvents_MouseMoveEvent = new _DTXRULEREvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(parent, _DTXRULEREvents_MouseMoveEvent);
        }
        
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            // Mirrors MouseUp: the values are wrapped and forwarded, with the wrapper as the
            // sender.
            _DTXRULEREvents_MouseDownEvent _DTXRULEREvents_MouseDownEvent = new _DTXRULEREvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(parent, _DTXRULEREvents_MouseDownEvent);
        }
    }
}
