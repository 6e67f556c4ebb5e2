/*
 * Hosts a COM ActiveX control, chosen by a fixed class id, as a Windows Forms control by deriving
 * from AxHost. Every property forwards its get or set to the same-named member of the _DToc
 * interface held in ocx. Each accessor first checks ocx and throws
 * AxHost.InvalidActiveXStateException while it is null, so no property can be used until the
 * underlying control is attached. Events keep their handlers in private delegate fields, and the
 * add and remove accessors update those fields under a lock on the instance. The constructor
 * passes the class id to AxHost and registers the about-box callback.
 */
namespace AxTOCLib
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    [DesignTimeVisible(true), DefaultEvent("HyperText"), AxHost.ClsidAttribute("{4cb3ebbd-ff93-4901-a92f-2fed2664f970}")]
    public partial class AxToc : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted COM object. Every property dereferences it only after a
        /// null check, so a missing object surfaces as InvalidActiveXStateException naming the
        /// member rather than as a NullReferenceException.
        /// </summary>
        private Interop.TOC._DToc ocx;
        private AxTocEventMulticaster eventMulticaster;
        /// <summary>
        /// An AxHost.ConnectionPointCookie stands for one advise connection between a COM
        /// connection point and a managed sink object; disposing the cookie ends that connection.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Each on... field is the backing invocation list for one event. It stays null until the
        /// first handler is added and becomes null again once the last handler is removed, so any
        /// code that raises it must test for null first.
        /// </summary>
        private EventHandler onControlCreated;
        /// <summary>
        /// Fields typed with a _DTocEvents_ delegate carry event-specific argument types, while
        /// those typed EventHandler use the standard (object sender, EventArgs e) signature.
        /// </summary>
        private _DTocEvents_PageSizeChangingEventHandler onPageSizeChanging;
        private EventHandler onTextBeforeDrop;
        private EventHandler onTextDrag;
        private EventHandler onTextDrop;
        private _DTocEvents_PreprocessEventHandler onPreprocess;
        private _DTocEvents_MouseMoveEventHandler onMouseMove;
        private _DTocEvents_ActionEventHandler onAction;
        private _DTocEvents_MouseDownEventHandler onMouseDown;
        private _DTocEvents_MouseUpEventHandler onMouseUp;
        private EventHandler onShowSaveDialog;
        private EventHandler onShowReadDialog;
        private EventHandler onShowPrintDialog;
        private _DTocEvents_HtmlEventHandler onHtml;
        private _DTocEvents_HyperTextEventHandler onHyperText;
        private _DTocEvents_KeyUpEventHandler onKeyUp;
        private _DTocEvents_KeyPressEventHandler onKeyPress;
        private _DTocEvents_KeyDownEventHandler onKeyDown;
        private EventHandler onMarkerChanged;
        private EventHandler onIntensiveProcess;
        private EventHandler onUpdateStatusbar;
        private EventHandler onUpdateToolbar;
        private EventHandler onModified;
        private EventHandler onDblClick;
        private EventHandler onClick;

        /// <summary>
        /// Custom add and remove accessors replace the compiler-generated ones so that the backing
        /// field can be read directly and updates can be serialized with the Synchronized
        /// attribute.
        /// </summary>
        public event EventHandler ControlCreated
        {
            // For an instance method, MethodImplOptions.Synchronized locks on this, so concurrent
            // add and remove calls on one control cannot lose each other's updates. They also
            // contend with any other code that locks on the same instance.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine treats a null first operand as empty. Adding handler A to a
                // null field yields A alone, and adding A again yields the list [A, A], so A then
                // runs twice per raise.
                this.onControlCreated = (EventHandler) Delegate.Combine(this.onControlCreated, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove takes out the last occurrence of value. Removing A from [A, B,
                // A] leaves [A, B], removing a handler that is not present leaves the list
                // unchanged, and removing the only handler leaves null.
                this.onControlCreated = (EventHandler) Delegate.Remove(this.onControlCreated, value);
            }
        }

        /// <summary>
        /// Uses the event-specific _DTocEvents_PageSizeChangingEventHandler delegate, so
        /// subscribers receive its own argument type instead of EventArgs.
        /// </summary>
        public event _DTocEvents_PageSizeChangingEventHandler PageSizeChanging
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // The cast is required because Delegate.Combine is typed to return the base
                // Delegate class. Both operands share one delegate type, so the cast holds.
                this.onPageSizeChanging = (_DTocEvents_PageSizeChangingEventHandler) Delegate.Combine(this.onPageSizeChanging, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onPageSizeChanging = (_DTocEvents_PageSizeChangingEventHandler) Delegate.Remove(this.onPageSizeChanging, value);
            }
        }

        /// <summary>
        /// Like ControlCreated, this event uses the plain EventHandler signature and carries no
        /// event-specific data.
        /// </summary>
        public event EventHandler TextBeforeDrop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Combining under the instance lock keeps the read of onTextBeforeDrop and the
                // write back to it atomic with respect to other synchronized accessors.
                this.onTextBeforeDrop = (EventHandler) Delegate.Combine(this.onTextBeforeDrop, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onTextBeforeDrop = (EventHandler) Delegate.Remove(this.onTextBeforeDrop, value);
            }
        }

        /// <summary>
        /// Same accessor pattern as TextBeforeDrop, backed by onTextDrag.
        /// </summary>
        public event EventHandler TextDrag
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onTextDrag = (EventHandler) Delegate.Combine(this.onTextDrag, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onTextDrag = (EventHandler) Delegate.Remove(this.onTextDrag, value);
            }
        }

        /// <summary>
        /// Same accessor pattern as TextBeforeDrop, backed by onTextDrop.
        /// </summary>
        public event EventHandler TextDrop
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onTextDrop = (EventHandler) Delegate.Combine(this.onTextDrop, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onTextDrop = (EventHandler) Delegate.Remove(this.onTextDrop, value);
            }
        }

        /// <summary>
        /// Uses the event-specific _DTocEvents_PreprocessEventHandler delegate rather than
        /// EventHandler.
        /// </summary>
        public event _DTocEvents_PreprocessEventHandler Preprocess
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onPreprocess = (_DTocEvents_PreprocessEventHandler) Delegate.Combine(this.onPreprocess, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onPreprocess = (_DTocEvents_PreprocessEventHandler) Delegate.Remove(this.onPreprocess, value);
            }
        }

        /// <summary>
        /// The Event suffix keeps this member from hiding the MouseMove event that Control defines
        /// with a MouseEventHandler. Subscribers to MouseMove and to MouseMoveEvent therefore
        /// attach to two separate invocation lists.
        /// </summary>
        public event _DTocEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Stored in onMouseMove, which is separate from the base class's MouseMove handler
                // storage.
                this.onMouseMove = (_DTocEvents_MouseMoveEventHandler) Delegate.Combine(this.onMouseMove, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseMove = (_DTocEvents_MouseMoveEventHandler) Delegate.Remove(this.onMouseMove, value);
            }
        }

        /// <summary>
        /// Uses the event-specific _DTocEvents_ActionEventHandler delegate. Within this class the
        /// member name Action refers to this event, not to the System.Action delegate type.
        /// </summary>
        public event _DTocEvents_ActionEventHandler Action
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onAction = (_DTocEvents_ActionEventHandler) Delegate.Combine(this.onAction, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onAction = (_DTocEvents_ActionEventHandler) Delegate.Remove(this.onAction, value);
            }
        }

        /// <summary>
        /// Named with the Event suffix for the same reason as MouseMoveEvent: it stays distinct
        /// from Control.MouseDown.
        /// </summary>
        public event _DTocEvents_MouseDownEventHandler MouseDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.onMouseDown = (_DTocEvents_MouseDownEventHandler) Delegate.Combine(this.onMouseDown, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseDown = (_DTocEvents_MouseDownEventHandler) Delegate.Remove(this.onMouseDown, value);
            }
        }

        /// <summary>
        /// Named with the Event suffix so that it stays distinct from Control.MouseUp, matching
        /// MouseMoveEvent and MouseDownEvent.
        /// </summary>
        public event _DTocEvents_MouseUpEventHandler MouseUpEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Stored in onMouseUp, with the same Combine semantics as the other accessors.
                this.onMouseUp = (_DTocEvents_MouseUpEventHandler) Delegate.Combine(this.onMouseUp, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.onMouseUp = (_DTocEvents_MouseUpEventHandler) Delegate.Remove(this.onMouseUp, value);
            }
        }

        /// <summary>
        /// The class id string given to AxHost matches the ClsidAttribute on the class. AxHost uses
        /// it to create the COM object when the control is instantiated, and a mismatch would host
        /// a different class than the attribute declares.
        /// </summary>
        public AxToc() : base("4cb3ebbd-ff93-4901-a92f-2fed2664f970")
        {
            // Registers this instance's AboutBox method as the delegate AxHost calls when the
            // control's about box is requested.
            base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }

        /// <summary>
        /// DispId -515 is the standard COM dispatch id for a window handle. Browsable(false) keeps
        /// the property out of the property grid, and Hidden stops the designer from writing it
        /// into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-515), BrowsableAttribute(false), ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                // This guard recurs in every accessor: while ocx is null, nothing is forwarded and
                // the call fails immediately.
                if (this.ocx == null)
                {
                    // The exception records the member name and whether a get or a set failed, so
                    // a caller can tell which access happened too early.
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // ComAliasName maps the handle to a 32-bit int, and the value is returned as the
                // COM object reports it.
                return this.ocx.hWnd;
            }
            // A set is passed straight through to the COM object; this wrapper neither validates
            // nor caches the value.
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }

        /// <summary>
        /// DispIds 1 through 11 run in source order, from WordWrap to ShowToolBar, and each must
        /// match the dispatch id the COM interface declares for that member.
        /// </summary>
        [DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool WordWrap
        {
            // The getter reads live from the COM object on every call, so it reflects changes the
            // control made itself.
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WordWrap;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Because the property is marked Hidden, a value chosen at design time is not
                // written into generated code. It has to be assigned in code once ocx is
                // available.
                this.ocx.WordWrap = value;
            }
        }

        /// <summary>
        /// DispId 2. The attribute order differs from WordWrap's, but the order of attributes has
        /// no effect on their meaning.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual bool VertScrollBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VertScrollBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VertScrollBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("VertScrollBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VertScrollBar = value;
            }
        }

        [DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShowStatusBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowStatusBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowStatusBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowStatusBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowStatusBar = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual bool HorzScrollBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HorzScrollBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HorzScrollBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("HorzScrollBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HorzScrollBar = value;
            }
        }

        /// <summary>
        /// DispId 5, a bool passed through to the COM object unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual bool PrintViewMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrintViewMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintViewMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PrintViewMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintViewMode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual bool ShowRuler
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowRuler", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowRuler;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowRuler", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowRuler = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual bool BorderMargin
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderMargin", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderMargin;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderMargin", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderMargin = value;
            }
        }

        /// <summary>
        /// DispId 8, with the same guard-then-forward pattern as the other bool properties.
        /// </summary>
        [DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool RTFOutput
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RTFOutput", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RTFOutput;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("RTFOutput", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RTFOutput = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual bool ReadOnlyMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReadOnlyMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReadOnlyMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReadOnlyMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReadOnlyMode = value;
            }
        }

        /// <summary>
        /// DispId 10. Like the other members, it is virtual, so a subclass can intercept the value
        /// before or after it is forwarded.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual bool PageMode
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageMode;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PageMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageMode = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual bool ShowToolBar
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ShowToolBar;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ShowToolBar = value;
            }
        }

        /// <summary>
        /// DispId 13 is the first string property. The string crosses the COM boundary as it is
        /// passed, and this wrapper does no conversion or null check on value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
        public virtual string Data
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Data", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Data;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Data", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Data = value;
            }
        }

        /// <summary>
        /// DispId 14. Both the getter and the setter forward to the COM object, so this wrapper
        /// adds no behavior of its own to a read or a write.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
        public virtual bool Repaint
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Repaint", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Repaint;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Repaint", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Repaint = value;
            }
        }

        /// <summary>
        /// DispId 15. Despite its verb-like name, this is an int property with a getter and a
        /// setter, and both are forwarded unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual int SetCharStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SetCharStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SetCharStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SetCharStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SetCharStyle = value;
            }
        }

        /// <summary>
        /// DispId 0x10 is 16, the next id after SetCharStyle's 15. The hex literals 0x10 to 0x13
        /// cover 16 to 19 in source order.
        /// </summary>
        [DispId(0x10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ResetCharStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResetCharStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResetCharStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ResetCharStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResetCharStyle = value;
            }
        }

        /// <summary>
        /// DispId 0x11, or 17. The int is forwarded without any range check here, so any bounds are
        /// enforced only by the COM object.
        /// </summary>
        [DispId(0x11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ParaStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParaStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParaStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParaStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParaStyle = value;
            }
        }

        [DispId(0x12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ParaIndentLeft
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParaIndentLeft", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParaIndentLeft;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParaIndentLeft", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParaIndentLeft = value;
            }
        }

        [DispId(0x13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ParaIndentRight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParaIndentRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParaIndentRight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParaIndentRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParaIndentRight = value;
            }
        }

        /// <summary>
        /// DispId 20 is written in decimal but continues the sequence: 0x13 is 19, then 20, then
        /// 0x15 is 21 for SaveFormat.
        /// </summary>
        [DispId(20), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ParaIndentHanging
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParaIndentHanging", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParaIndentHanging;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParaIndentHanging", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParaIndentHanging = value;
            }
        }

        /// <summary>
        /// DispId 0x15, or 21. The int value is forwarded with no mapping to an enum in this
        /// wrapper.
        /// </summary>
        [DispId(0x15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SaveFormat
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveFormat;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveFormat = value;
            }
        }

        /// <summary>
        /// DispId 0x16, or 22. This is an int property, and its get and set are forwarded like
        /// every other member.
        /// </summary>
        [DispId(0x16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Command
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Command", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Command;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Command", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Command = value;
            }
        }

        /// <summary>
        /// DispId 0x17, or 23. This is a string property; the wrapper itself performs no file
        /// access and only forwards the value.
        /// </summary>
        [DispId(0x17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ReadFile
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReadFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ReadFile;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ReadFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ReadFile = value;
            }
        }

        /// <summary>
        /// DispId 0x18, or 24, with the same string pass-through as ReadFile.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x18)]
        public virtual string SaveFile
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SaveFile;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SaveFile = value;
            }
        }

        /// <summary>
        /// DispId 0x19, or 25, a bool property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x19)]
        public virtual bool ParaReset
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParaReset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ParaReset;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ParaReset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ParaReset = value;
            }
        }

        /// <summary>
        /// DispId 12 sits here out of numeric order: it fills the gap between ShowToolBar (11) and
        /// Data (13). Dispatch is by id, not by source position, so the placement has no effect.
        /// </summary>
        [DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FittedView
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FittedView", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FittedView;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FittedView", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FittedView = value;
            }
        }

        /// <summary>
        /// DispId 0x1a, or 26. This is a plain read-write int, and the wrapper attaches no link to
        /// any event field.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x1a)]
        public virtual int EventResult
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EventResult", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EventResult;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EventResult", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EventResult = value;
            }
        }

        /// <summary>
        /// DispId 0x1b, or 27, a bool forwarded unchanged.
        /// </summary>
        [DispId(0x1b), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AllowLocalAccess
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowLocalAccess", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowLocalAccess;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AllowLocalAccess", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowLocalAccess = value;
            }
        }

        /// <summary>
        /// DispId 0x1c, or 28, a second string property that is distinct from Data's id 13.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x1c)]
        public virtual string DocData
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DocData", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DocData;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DocData", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DocData = value;
            }
        }

        /// <summary>
        /// DispId -504 is the standard COM dispatch id for a border style. It is typed short
        /// because the COM member is a 16-bit integer, so a value outside -32768 to 32767 cannot be
        /// passed.
        /// </summary>
        [DispId(-504), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// DispId -520 is the standard COM dispatch id for appearance, also a 16-bit short.
        /// </summary>
        [DispId(-520), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Appearance
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }

        /// <summary>
        /// DispId 0x1d, or 29. This is a string property forwarded like Data.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(0x1d)]
        public virtual string TerKey
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TerKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TerKey;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TerKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TerKey = value;
            }
        }

        /// <summary>
        /// DispId 30 is decimal; in hex it would be 0x1e, one below InWebTer's 0x1f.
        /// </summary>
        [DispId(30), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int InWebTerDesign
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InWebTerDesign", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InWebTerDesign;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InWebTerDesign", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.InWebTerDesign = value;
            }
        }

        /// <summary>
        /// DispId 0x1f, or 31, the highest positive id in the class. A member added after it needs
        /// an id the COM interface actually declares.
        /// </summary>
        [DispId(0x1f), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool InWebTer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InWebTer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.InWebTer;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("InWebTer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // As with every setter, the assignment reaches the COM object only after the null
                // guard passes; otherwise the exception is thrown and nothing is sent.
                this.ocx.InWebTer = value;
            }
        }
    }
}
