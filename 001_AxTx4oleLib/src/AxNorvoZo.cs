/*
 * Wraps an ActiveX control in a Windows Forms AxHost so that managed code can place it on a form
 * and use it like any other Control. Almost every property and method checks the ocx interface
 * reference and then forwards the call to it. When ocx is null, Enabled, BackColor and ForeColor
 * fall back to the base Control values, and every other member throws
 * InvalidActiveXStateException. AttachInterfaces fills ocx from GetOcx, and CreateSink then
 * advises an AxNorvoZoEventMulticaster on the control through a ConnectionPointCookie, which
 * DetachSink later disconnects. The public events keep their handlers in private delegate fields,
 * built with Delegate.Combine and Delegate.Remove. The internal RaiseOn methods invoke those lists
 * and are reachable from the multicaster, which is handed this wrapper.
 */
namespace AxTx4oleLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using Tx4oleLib;
    
    
    /// <summary>
    /// DesignTimeVisible lets the Windows Forms designer show the control, and DefaultEvent makes
    /// Change the event that a designer double-click wires up. The ClsidAttribute carries the same
    /// GUID string that the constructor passes to AxHost, so the two must be kept identical if
    /// either is ever changed.
    /// </summary>
    [DesignTimeVisible(true), DefaultEvent("Change")]
    [AxHost.ClsidAttribute("{1b635021-8269-11d8-9e2b-004005a9abd2}")]
    public class AxNorvoZo : AxHost
    {
        
        /// <summary>
        /// Typed reference to the control's COM interface. AttachInterfaces assigns it from GetOcx,
        /// and nothing else does. It stays null before that call and also if the cast there fails.
        /// Every forwarding member tests it before use.
        /// </summary>
        private Tx4oleLib._DTX4OLE ocx;
        
        /// <summary>
        /// Sink object built in CreateSink with a reference to this wrapper. It is the object
        /// advised on the control's connection point, so the control's event calls are made on it
        /// rather than on the wrapper directly.
        /// </summary>
        private AxNorvoZoEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle returned when CreateSink advises eventMulticaster on the control;
        /// DetachSink disconnects through it. It stays null if CreateSink failed, and DetachSink
        /// then swallows the resulting exception.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Backing delegates for the public events further down, one field per event. Each field
        /// holds the invocation list built by that event's add and remove accessors and is null
        /// while no handler is attached, which is why each RaiseOn method tests its field first.
        /// </summary>
        private _DTX4OLEEvents_XMLInvalidEventHandler XMLInvalidEvent;
        private _DTX4OLEEvents_XMLNotWellFormedEventHandler XMLNotWellFormedEvent;
        /// <summary>
        /// Fields typed as plain EventHandler pair with RaiseOn methods that take System.EventArgs.
        /// The fields typed with a _DTX4OLEEvents handler pair with RaiseOn methods that take the
        /// matching argument class, so a handler's signature depends on which group the event falls
        /// in.
        /// </summary>
        private EventHandler TableFormatChangedEvent;
        /// <summary>
        /// Backs the public event StyleChangedEvent. Control already declares StyleChanged, and the
        /// different name keeps the two lists separate: handlers on Control.StyleChanged are never
        /// run by RaiseOnStyleChangedEvent.
        /// </summary>
        private EventHandler StyleChangedEventEvent;
        private EventHandler StyleListChangedEvent;
        private _DTX4OLEEvents_FieldLinkClickedEventHandler FieldLinkClickedEvent;
        private _DTX4OLEEvents_HeaderFooterDeactivatedEventHandler HeaderFooterDeactivatedEvent;
        private _DTX4OLEEvents_HeaderFooterActivatedEventHandler HeaderFooterActivatedEvent;
        private _DTX4OLEEvents_TableDeletedEventHandler TableDeletedEvent;
        private _DTX4OLEEvents_TableCreatedEventHandler TableCreatedEvent;
        private _DTX4OLEEvents_ViewWordDblClickedEventHandler ViewWordDblClickedEvent;
        private _DTX4OLEEvents_ViewClickedEventHandler ViewClickedEvent;
        /// <summary>
        /// Backs KeyStateChange, which uses plain EventArgs, so handlers get no key data from it.
        /// The key data comes only through the argument-carrying KeyUpEvent, KeyPressEvent and
        /// KeyDownEvent events.
        /// </summary>
        private EventHandler KeyStateChangeEvent;
        private EventHandler AutoScrollEvent;
        private EventHandler CaretOutBottomEvent;
        private EventHandler CaretOutRightEvent;
        private EventHandler CaretOutTopEvent;
        private EventHandler CaretOutLeftEvent;
        private EventHandler CaretOutEvent;
        private EventHandler ParagraphFormatChangeEvent;
        private EventHandler ParagraphChangeEvent;
        private EventHandler PageFormatChangeEvent;
        private EventHandler CharFormatChangeEvent;
        private EventHandler ZoomedEvent;
        private EventHandler VExpandEvent;
        private EventHandler HExpandEvent;
        private _DTX4OLEEvents_FieldLeftEventHandler FieldLeftEvent;
        private _DTX4OLEEvents_FieldEnteredEventHandler FieldEnteredEvent;
        private EventHandler AutoLinkEvent;
        private _DTX4OLEEvents_ObjectScrollOutEventHandler ObjectScrollOutEvent;
        private _DTX4OLEEvents_ObjectGethWndEventHandler ObjectGethWndEvent;
        private _DTX4OLEEvents_ObjectSetDataEventHandler ObjectSetDataEvent;
        private _DTX4OLEEvents_ObjectGetDataEventHandler ObjectGetDataEvent;
        private _DTX4OLEEvents_ObjectPrintEventHandler ObjectPrintEvent;
        private _DTX4OLEEvents_ObjectGetZoomEventHandler ObjectGetZoomEvent;
        private _DTX4OLEEvents_ObjectSetZoomEventHandler ObjectSetZoomEvent;
        private EventHandler ConnectToolsEvent;
        private _DTX4OLEEvents_ObjectCreatedEventHandler ObjectCreatedEvent;
        private _DTX4OLEEvents_ObjectDeletedEventHandler ObjectDeletedEvent;
        private _DTX4OLEEvents_ErrorEventHandler ErrorEvent;
        private _DTX4OLEEvents_ObjectDblClickedEventHandler ObjectDblClickedEvent;
        /// <summary>
        /// Backs ClickEvent, which exists beside Control.Click rather than replacing it.
        /// Subscribing to Click does not receive what RaiseOnClickEvent delivers, and the reverse
        /// is also true.
        /// </summary>
        private EventHandler ClickEventEvent;
        private _DTX4OLEEvents_ObjectSizedEventHandler ObjectSizedEvent;
        private _DTX4OLEEvents_ObjectMovedEventHandler ObjectMovedEvent;
        private _DTX4OLEEvents_ObjectClickedEventHandler ObjectClickedEvent;
        private _DTX4OLEEvents_FieldSetCursorEventHandler FieldSetCursorEvent;
        private _DTX4OLEEvents_FieldDeletedEventHandler FieldDeletedEvent;
        private _DTX4OLEEvents_FieldDblClickedEventHandler FieldDblClickedEvent;
        private _DTX4OLEEvents_FieldCreatedEventHandler FieldCreatedEvent;
        private _DTX4OLEEvents_FieldClickedEventHandler FieldClickedEvent;
        private _DTX4OLEEvents_FieldChangedEventHandler FieldChangedEvent;
        /// <summary>
        /// These six fields back MouseUpEvent, MouseMoveEvent, MouseDownEvent, KeyUpEvent,
        /// KeyPressEvent and KeyDownEvent. They are distinct from Control's MouseUp, MouseMove,
        /// MouseDown, KeyUp, KeyPress and KeyDown events, and only the RaiseOn methods of this
        /// class invoke them.
        /// </summary>
        private _DTX4OLEEvents_MouseUpEventHandler MouseUpEventEvent;
        private _DTX4OLEEvents_MouseMoveEventHandler MouseMoveEventEvent;
        private _DTX4OLEEvents_MouseDownEventHandler MouseDownEventEvent;
        private _DTX4OLEEvents_KeyUpEventHandler KeyUpEventEvent;
        private _DTX4OLEEvents_KeyPressEventHandler KeyPressEventEvent;
        private _DTX4OLEEvents_KeyDownEventHandler KeyDownEventEvent;
        /// <summary>
        /// SizeEventEvent and MoveEventEvent back SizeEvent and MoveEvent. These are separate from
        /// Control.Move and the base class's size notifications, so base-class handlers do not see
        /// them.
        /// </summary>
        private EventHandler SizeEventEvent;
        private EventHandler MoveEventEvent;
        private EventHandler PosChangeEvent;
        private EventHandler VScrollEvent;
        private EventHandler HScrollEvent;
        private EventHandler DblClickEvent;
        /// <summary>
        /// Backs Change, the event named in the class's DefaultEvent attribute, so a designer
        /// double-click attaches its handler here.
        /// </summary>
        private EventHandler ChangeEvent;
        
        /// <summary>
        /// Hands the CLSID string to AxHost, which uses it when it creates the COM object. The
        /// wrapper does no other setup of its own, so ocx is only filled later by AttachInterfaces.
        /// </summary>
        public AxNorvoZo() : 
                base("1b635021-8269-11d8-9e2b-004005a9abd2")
        {
            // Registers AboutBox with AxHost so that the host's about action runs the wrapper
            // method. That method throws InvalidActiveXStateException if it is triggered before
            // ocx is attached.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// Overrides Control.Enabled so that the value is held both in the base control and in the
        /// COM object. Reads prefer the COM object once it exists and its properties are valid, and
        /// use the base value before that.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), 
         DispId(-514)]
        public override bool Enabled
        {
            get
            {
                // PropsValid is AxHost's test that the control's properties can be accessed. Both
                // conditions must hold before the COM object is read. If either fails, the getter
                // returns the base value instead of throwing, unlike the plain forwarding
                // properties.
                if ((ocx != null) && this.PropsValid())
                {
                    return ocx.Enabled;
                }
                // Fallback used before attachment or while properties are not valid: the value
                // last given to the setter, or the base default if none was set.
                return base.Enabled;
            }
            set
            {
                // The base value is written first and unconditionally, so a value set while ocx is
                // null is still kept. Example: setting Enabled = false with ocx null stores false
                // only in the base control. The getter returns that false until ocx is set and
                // PropsValid allows reading the COM object instead.
                base.Enabled = value;
                // With ocx null the COM write is skipped silently. This setter does not raise
                // InvalidActiveXStateException the way the plain forwarding setters do.
                if (ocx != null)
                {
                    ocx.Enabled = value;
                }
            }
        }
        
        /// <summary>
        /// Overrides Control.BackColor with the same pattern as Enabled: base first, COM object
        /// when ready. It converts between System.Drawing.Color and the 32-bit OLE color value that
        /// the interface carries.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), 
         DispId(-501), ComAliasName("System.UInt32")]
        public override System.Drawing.Color BackColor
        {
            get
            {
                // Same two-part guard as Enabled: the COM value is used only when the interface
                // exists and AxHost reports its properties valid.
                if (((ocx != null) && this.PropsValid()))
                {
                    // GetColorFromOleColor decodes an OLE color, whose low byte is red, then
                    // green, then blue (0x00BBGGRR). Example: 0x000000FF becomes Color (255, 0,
                    // 0), and 0x00FF0000 becomes Color (0, 0, 255).
                    return GetColorFromOleColor(ocx.BackColor);
                }
                // Fallback while the COM object is missing or its properties are not valid:
                // whatever the base class reports, including a value stored by an earlier set.
                return base.BackColor;
            }
            set
            {
                // Stored in the base first, so the fallback getter reflects the latest assignment
                // even when ocx is null.
                base.BackColor = value;
                if ((ocx != null))
                {
                    // GetOleColorFromColor is the reverse conversion. Example: Color (0, 128, 255)
                    // becomes 0x00FF8000, with blue in the high byte of the three and red in the
                    // low byte.
                    ocx.BackColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Same base-plus-COM pattern and the same color conversions as BackColor, applied to
        /// ForeColor.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(true), 
         DispId(-513), ComAliasName("System.UInt32")]
        public override System.Drawing.Color ForeColor
        {
            get
            {
                if (((ocx != null) && this.PropsValid()))
                {
                    // Example: a control value of 0x00008000 comes back here as Color (0, 128, 0),
                    // because the 0x80 sits in the green byte.
                    return GetColorFromOleColor(ocx.ForeColor);
                }
                // Fallback to the base value when the COM object is missing or not yet valid, so
                // early reads do not throw.
                return base.ForeColor;
            }
            set
            {
                // Base first, then the COM object if attached; with ocx null only the base keeps
                // the value.
                base.ForeColor = value;
                if ((ocx != null))
                {
                    ocx.ForeColor = GetOleColorFromColor(value);
                }
            }
        }
        
        /// <summary>
        /// Forwards ocx.hWnd as a plain int and is hidden from the property grid by
        /// Browsable(false). It does not touch Control.Handle. Unlike the three overridden
        /// properties above, both accessors throw when ocx is null, so it cannot be read before
        /// AttachInterfaces has succeeded.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false), 
         DispId(-515), ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                // This null test is the guard repeated in every plain forwarding accessor below. A
                // call made before the COM interface is attached, or after attaching failed, fails
                // with InvalidActiveXStateException instead of a NullReferenceException from
                // dereferencing ocx.
                if ((ocx == null))
                {
                    // The exception records the member name and the kind of access. Getters pass
                    // PropertyGet, setters pass PropertySet and methods pass MethodInvoke, so a
                    // handler can tell which operation was attempted too early.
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
                // The value goes straight to the control with no range or validity check in the
                // wrapper. If the control rejects it, the failure surfaces from this COM call.
                ocx.hWnd = value;
            }
        }
        
        /// <summary>
        /// Boolean forward to the control. DesignerSerializationVisibility.Hidden stops the
        /// designer from writing the value into generated code, so a design-time choice is not
        /// kept. Set it in code once the control exists.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1)]
        public virtual bool TabKey
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TabKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabKey;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TabKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabKey = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. Setting it while ocx is null throws with PropertySet, and nothing is
        /// cached for later, so a value assigned too early is lost rather than applied once the
        /// control is attached.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(2)]
        public virtual bool FormatSelection
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FormatSelection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FormatSelection;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FormatSelection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FormatSelection = value;
            }
        }
        
        /// <summary>
        /// String forward. The wrapper does not check for null or empty strings, so whatever the
        /// caller passes is handed unchanged to the COM setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(3)]
        public virtual string VTSpellDictionary
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VTSpellDictionary", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.VTSpellDictionary;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("VTSpellDictionary", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.VTSpellDictionary = value;
            }
        }
        
        /// <summary>
        /// Short-typed forward. Inside this class the name BorderStyle refers to this property, so
        /// the Windows Forms BorderStyle enum must be written with its namespace here. Int values
        /// need an explicit cast into the short range −32768 to 32767.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual System.Int16 BorderStyle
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
        /// Short forward read and written directly on the COM object. It is independent of
        /// BackColor, which this wrapper also mirrors into the base control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(5)]
        public virtual System.Int16 BackStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BackStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BackStyle = value;
            }
        }
        
        /// <summary>
        /// Typed as short, not bool, so callers pass and compare numbers. The wrapper does not map
        /// true or false onto any particular value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual System.Int16 FontBold
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FontBold;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FontBold = value;
            }
        }
        
        /// <summary>
        /// Short forward like FontBold. Each font property is its own COM call, so changing several
        /// issues one call each, with no batching in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7)]
        public virtual System.Int16 FontItalic
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FontItalic;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FontItalic = value;
            }
        }
        
        /// <summary>
        /// String forward. The Font properties here act only on the COM object; Control.Font on the
        /// base class is neither read nor updated by them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(8)]
        public virtual string FontName
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FontName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FontName = value;
            }
        }
        
        /// <summary>
        /// Short forward, so only whole numbers can be passed through this property; a fractional
        /// size cannot be expressed here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(9)]
        public virtual System.Int16 FontSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FontSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FontSize = value;
            }
        }
        
        /// <summary>
        /// Short forward with the standard guard. A read or write before attachment throws, with
        /// PropertyGet or PropertySet recorded as the kind.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(10)]
        public virtual System.Int16 FontStrikethru
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FontStrikethru;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FontStrikethru = value;
            }
        }
        
        /// <summary>
        /// Short forward. FontUnderlineStyle further down is a separate COM property, and this
        /// wrapper does nothing to keep the two consistent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(11)]
        public virtual System.Int16 FontUnderline
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FontUnderline;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FontUnderline = value;
            }
        }
        
        /// <summary>
        /// Int forward, a full 32-bit value unlike the short font properties. The wrapper applies
        /// no unit conversion.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(12)]
        public virtual int PageWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PageWidth;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PageWidth = value;
            }
        }
        
        /// <summary>
        /// Int forward. It is set independently of PageWidth, and each assignment is its own COM
        /// call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(13)]
        public virtual int PageHeight
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageHeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PageHeight;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageHeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PageHeight = value;
            }
        }
        
        /// <summary>
        /// Short forward. Inside this class the name ScrollBars means this property, so the Windows
        /// Forms ScrollBars enum needs its full name here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(14)]
        public virtual System.Int16 ScrollBars
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollBars;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScrollBars = value;
            }
        }
        
        /// <summary>
        /// Forwards to ocx.Text under the name CtlText, so Control.Text on the base class keeps its
        /// own meaning and is not redirected by this wrapper. Read and write the control's text
        /// through this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual string CtlText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Text;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Text = value;
            }
        }
        
        /// <summary>
        /// Short forward. No enum is applied by the wrapper, so callers pass raw numbers.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(16)]
        public virtual System.Int16 Alignment
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Alignment;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Alignment = value;
            }
        }
        
        /// <summary>
        /// Short forward. FrameDistance, FrameLineWidth and FrameStyle are each a separate COM
        /// property; setting one does not change the others through this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(17)]
        public virtual System.Int16 FrameDistance
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FrameDistance", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameDistance;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FrameDistance", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameDistance = value;
            }
        }
        
        /// <summary>
        /// Short forward with the usual guard. A read before attachment throws rather than
        /// returning a default.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(18)]
        public virtual System.Int16 FrameLineWidth
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FrameLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameLineWidth;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FrameLineWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameLineWidth = value;
            }
        }
        
        /// <summary>
        /// Short forward with no local state. Every read goes to the COM object, so a value just
        /// set is read back from the control, not from a cache.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(19)]
        public virtual System.Int16 FrameStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FrameStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FrameStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FrameStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FrameStyle = value;
            }
        }
        
        /// <summary>
        /// Int forward. Each read queries the control anew, so two reads can differ if the
        /// control's state changed between them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(20)]
        public virtual int ScrollPosX
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollPosX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollPosX;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollPosX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScrollPosX = value;
            }
        }
        
        /// <summary>
        /// Int forward paired with ScrollPosX. The two are fetched by separate calls, so a position
        /// built from both is not read in one step.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(21)]
        public virtual int ScrollPosY
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollPosY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ScrollPosY;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ScrollPosY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ScrollPosY = value;
            }
        }
        
        /// <summary>
        /// Int forward. The four PageMargin properties are separate calls; setting all four issues
        /// four COM calls, in the order the caller writes them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(22)]
        public virtual int PageMarginL
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageMarginL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PageMarginL;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageMarginL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PageMarginL = value;
            }
        }
        
        /// <summary>
        /// Int forward with the same guard and no caching.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(23)]
        public virtual int PageMarginT
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageMarginT", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PageMarginT;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageMarginT", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PageMarginT = value;
            }
        }
        
        /// <summary>
        /// Int forward. The wrapper applies no limits, so any range check is up to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(24)]
        public virtual int PageMarginR
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageMarginR", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PageMarginR;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageMarginR", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PageMarginR = value;
            }
        }
        
        /// <summary>
        /// Int forward completing the PageMargin set. Reading before attachment throws
        /// InvalidActiveXStateException with PropertyGet.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(25)]
        public virtual int PageMarginB
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageMarginB", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PageMarginB;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageMarginB", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PageMarginB = value;
            }
        }
        
        /// <summary>
        /// Int forward. The wrapper treats the value as an opaque 32-bit number.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(26)]
        public virtual int PrintDevice
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintDevice", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintDevice;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintDevice", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PrintDevice = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. The interop layer marshals the bool to the COM call; the wrapper adds
        /// nothing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(27)]
        public virtual bool ControlChars
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlChars", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ControlChars;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ControlChars", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ControlChars = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. Any effect it has on SelStart, SelLength or SelText comes from the
        /// control, not from this wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(28)]
        public virtual bool HideSelection
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HideSelection;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HideSelection = value;
            }
        }
        
        /// <summary>
        /// Boolean forward with the standard null guard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(29)]
        public virtual bool InsertionMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InsertionMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.InsertionMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("InsertionMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.InsertionMode = value;
            }
        }
        
        /// <summary>
        /// Int forward. SelStart and SelLength are separate COM properties written in whatever
        /// order the caller uses; the wrapper imposes no order and does not reset one when the
        /// other changes.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(30)]
        public virtual int SelLength
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelLength;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelLength = value;
            }
        }
        
        /// <summary>
        /// Int forward. No clamping to the text length is done here, so out-of-range values reach
        /// the control unchanged.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(31)]
        public virtual int SelStart
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelStart;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelStart = value;
            }
        }
        
        /// <summary>
        /// String read and write on the control. The wrapper neither caches the text nor checks it
        /// against SelStart and SelLength.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(32)]
        public virtual string SelText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelText;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelText = value;
            }
        }
        
        /// <summary>
        /// Boolean forward to the COM property. The wrapper does not change the window styles of
        /// the base Control to match.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(33)]
        public virtual bool ClipChildren
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClipChildren", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ClipChildren;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClipChildren", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ClipChildren = value;
            }
        }
        
        /// <summary>
        /// Boolean forward, paired with ClipChildren; each is its own call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(34)]
        public virtual bool ClipSiblings
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClipSiblings", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ClipSiblings;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ClipSiblings", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ClipSiblings = value;
            }
        }
        
        /// <summary>
        /// Short forward. ObjectSizeMode further down is a distinct property, and this one takes no
        /// object id.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(35)]
        public virtual System.Int16 SizeMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SizeMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SizeMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SizeMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SizeMode = value;
            }
        }
        
        /// <summary>
        /// Short forward. The wrapper does not translate it to or from a .NET culture.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(36)]
        public virtual System.Int16 Language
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
        
        /// <summary>
        /// Short forward. Changing it is one COM call, and the wrapper itself raises no event as a
        /// result.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(37)]
        public virtual System.Int16 ViewMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ViewMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ViewMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewMode = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. PrintZoom, PrintColors and PrintDevice are set separately and
        /// independently of it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(38)]
        public virtual bool PrintOffset
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintOffset", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintOffset;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintOffset", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PrintOffset = value;
            }
        }
        
        /// <summary>
        /// Short forward with no range check. The Zoomed event, if the control raises it, reaches
        /// handlers through RaiseOnZoomed, not through this setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(39)]
        public virtual System.Int16 ZoomFactor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomFactor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ZoomFactor;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ZoomFactor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ZoomFactor = value;
            }
        }
        
        /// <summary>
        /// Short forward holding a field id. Ids travel as short here, as in the get_/set_ Field
        /// methods below, so only values from −32768 to 32767 can be expressed.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(40)]
        public virtual System.Int16 FieldCurrent
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldCurrent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FieldCurrent;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldCurrent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FieldCurrent = value;
            }
        }
        
        /// <summary>
        /// Boolean forward that takes no field id, unlike set_FieldEditAttr, which names the field
        /// explicitly.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(41)]
        public virtual bool FieldChangeable
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldChangeable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FieldChangeable;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldChangeable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FieldChangeable = value;
            }
        }
        
        /// <summary>
        /// Boolean forward with no field id parameter, like FieldChangeable.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(42)]
        public virtual bool FieldDeleteable
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldDeleteable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FieldDeleteable;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldDeleteable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FieldDeleteable = value;
            }
        }
        
        /// <summary>
        /// String forward with no field id. FieldInsert, which also takes text, is a method rather
        /// than this property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(43)]
        public virtual string FieldText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FieldText;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FieldText = value;
            }
        }
        
        /// <summary>
        /// Short forward. TabCurrent, TabType and TabPos are separate COM properties, with no
        /// ordering enforced by the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(44)]
        public virtual System.Int16 TabCurrent
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TabCurrent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabCurrent;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TabCurrent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabCurrent = value;
            }
        }
        
        /// <summary>
        /// Short forward; no enum is applied.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(45)]
        public virtual System.Int16 TabType
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TabType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabType;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TabType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabType = value;
            }
        }
        
        /// <summary>
        /// Int forward, 32-bit, unlike the short TabCurrent and TabType beside it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(46)]
        public virtual int TabPos
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TabPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TabPos;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TabPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TabPos = value;
            }
        }
        
        /// <summary>
        /// Short forward. GetBaseLinePos is a separate method that takes a line number and returns
        /// an int.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(47)]
        public virtual System.Int16 BaseLine
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BaseLine", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BaseLine;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BaseLine", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BaseLine = value;
            }
        }
        
        /// <summary>
        /// Short forward. LineSpacingT further down is a separate property, and the wrapper does
        /// not relate the two.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(48)]
        public virtual System.Int16 LineSpacing
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LineSpacing", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LineSpacing;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LineSpacing", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LineSpacing = value;
            }
        }
        
        /// <summary>
        /// Short forward, independent of ZoomFactor; setting one does not change the other here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(49)]
        public virtual System.Int16 PrintZoom
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintZoom", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintZoom;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintZoom", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PrintZoom = value;
            }
        }
        
        /// <summary>
        /// String forward. SelText is a separate property, and the wrapper does no conversion
        /// between the two strings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(50)]
        public virtual string RTFSelText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RTFSelText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RTFSelText;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RTFSelText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RTFSelText = value;
            }
        }
        
        /// <summary>
        /// String forward. ImageExportFilters further down is a different property with its own
        /// value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(51)]
        public virtual string ImageFilters
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageFilters", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageFilters;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageFilters", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageFilters = value;
            }
        }
        
        /// <summary>
        /// String forward. Null or empty strings are not rejected by the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(52)]
        public virtual string ImageFilename
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageFilename", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageFilename;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageFilename", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageFilename = value;
            }
        }
        
        /// <summary>
        /// Short forward, separate from LineSpacing.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(53)]
        public virtual System.Int16 LineSpacingT
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LineSpacingT", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LineSpacingT;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LineSpacingT", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LineSpacingT = value;
            }
        }
        
        /// <summary>
        /// Short forward holding an object id, the same short type that ObjectNext, ObjectDelete
        /// and the ObjectInsert methods return or take.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(54)]
        public virtual System.Int16 ObjectCurrent
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectCurrent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ObjectCurrent;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectCurrent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ObjectCurrent = value;
            }
        }
        
        /// <summary>
        /// Int forward of a handle value. The wrapper stores nothing; RulerHandle and
        /// ButtonBarHandle follow the same pattern.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(55)]
        public virtual int StatusBarHandle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StatusBarHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StatusBarHandle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StatusBarHandle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.StatusBarHandle = value;
            }
        }
        
        /// <summary>
        /// Int forward. The value travels as a plain 32-bit number, not as an IntPtr or a Control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(56)]
        public virtual int RulerHandle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RulerHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RulerHandle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("RulerHandle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RulerHandle = value;
            }
        }
        
        /// <summary>
        /// Int forward. A Control.Handle meant for it must first be narrowed to int by the caller,
        /// since the property accepts only int.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(57)]
        public virtual int ButtonBarHandle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonBarHandle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ButtonBarHandle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ButtonBarHandle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ButtonBarHandle = value;
            }
        }
        
        /// <summary>
        /// Short forward, set independently of ObjectScaleY.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(58)]
        public virtual System.Int16 ObjectScaleX
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectScaleX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ObjectScaleX;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectScaleX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ObjectScaleX = value;
            }
        }
        
        /// <summary>
        /// Short forward. The ObjectInsert methods also take scaleX and scaleY arguments of their
        /// own.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(59)]
        public virtual System.Int16 ObjectScaleY
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectScaleY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ObjectScaleY;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectScaleY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ObjectScaleY = value;
            }
        }
        
        /// <summary>
        /// Short forward. ObjectInsertFixed also has a textflow argument of the same type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(60)]
        public virtual System.Int16 ObjectTextflow
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectTextflow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ObjectTextflow;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectTextflow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ObjectTextflow = value;
            }
        }
        
        /// <summary>
        /// Short forward. ObjectInsertFixed also has a sizeMode argument of the same type.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(61)]
        public virtual System.Int16 ObjectSizeMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectSizeMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ObjectSizeMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectSizeMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ObjectSizeMode = value;
            }
        }
        
        /// <summary>
        /// Short forward. Both ObjectInsert methods also have an imageSaveMode argument.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(62)]
        public virtual System.Int16 ImageSaveMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageSaveMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageSaveMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageSaveMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageSaveMode = value;
            }
        }
        
        /// <summary>
        /// Short forward. Both ObjectInsert methods also have an imageDisplayMode argument.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(63)]
        public virtual System.Int16 ImageDisplayMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageDisplayMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageDisplayMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageDisplayMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageDisplayMode = value;
            }
        }
        
        /// <summary>
        /// Boolean forward with the standard guard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(64)]
        public virtual bool PrintColors
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintColors", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintColors;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintColors", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PrintColors = value;
            }
        }
        
        /// <summary>
        /// Forwards to ocx.EditMode under the name CtlEditMode. The wrapper has no member called
        /// EditMode, so callers must use this name.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(65)]
        public virtual System.Int16 CtlEditMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEditMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EditMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEditMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EditMode = value;
            }
        }
        
        /// <summary>
        /// Short forward to the COM property. Control.Cursor on the base class is a different
        /// property and is not synchronized with it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(66)]
        public virtual System.Int16 MousePointer
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MousePointer;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MousePointer = value;
            }
        }
        
        /// <summary>
        /// Int forward of a plain 32-bit number.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(67)]
        public virtual int NextWindow
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("NextWindow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.NextWindow;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("NextWindow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.NextWindow = value;
            }
        }
        
        /// <summary>
        /// Typed as short while CanCopy and CanPaste are bool, so callers compare numbers here
        /// rather than testing true or false. It has a setter because the interface exposes one.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(68)]
        public virtual System.Int16 CanUndo
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CanUndo;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CanUndo = value;
            }
        }
        
        /// <summary>
        /// Short, like CanUndo. Redo() is a separate method returning bool.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(69)]
        public virtual System.Int16 CanRedo
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CanRedo;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CanRedo = value;
            }
        }
        
        /// <summary>
        /// Int forward. Each read asks the control again, so the value reflects the moment of the
        /// call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(70)]
        public virtual int CurrentPages
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentPages", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CurrentPages;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentPages", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CurrentPages = value;
            }
        }
        
        /// <summary>
        /// Int forward, set independently of FieldPosY.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(71)]
        public virtual int FieldPosX
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldPosX", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FieldPosX;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldPosX", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FieldPosX = value;
            }
        }
        
        /// <summary>
        /// Int forward paired with FieldPosX; each is its own call.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(72)]
        public virtual int FieldPosY
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldPosY", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FieldPosY;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldPosY", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FieldPosY = value;
            }
        }
        
        /// <summary>
        /// Int forward. FieldStart and FieldEnd are separate calls, and the wrapper does not check
        /// that start lies before end.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(73)]
        public virtual int FieldStart
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldStart", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FieldStart;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldStart", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FieldStart = value;
            }
        }
        
        /// <summary>
        /// Int forward paired with FieldStart; no consistency check between them.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(74)]
        public virtual int FieldEnd
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldEnd", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FieldEnd;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldEnd", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FieldEnd = value;
            }
        }
        
        /// <summary>
        /// Short forward. The five Indent properties are independent COM calls.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(75)]
        public virtual System.Int16 IndentL
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IndentL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IndentL;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IndentL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IndentL = value;
            }
        }
        
        /// <summary>
        /// Short forward, one of the five independent Indent properties.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(76)]
        public virtual System.Int16 IndentR
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IndentR", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IndentR;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IndentR", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IndentR = value;
            }
        }
        
        /// <summary>
        /// Short forward; like the other Indent values it is not range-checked here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(77)]
        public virtual System.Int16 IndentFL
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IndentFL", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IndentFL;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IndentFL", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IndentFL = value;
            }
        }
        
        /// <summary>
        /// Short forward with the standard guard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(78)]
        public virtual System.Int16 IndentT
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IndentT", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IndentT;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IndentT", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IndentT = value;
            }
        }
        
        /// <summary>
        /// Short forward completing the Indent set.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(79)]
        public virtual System.Int16 IndentB
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IndentB", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.IndentB;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IndentB", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.IndentB = value;
            }
        }
        
        /// <summary>
        /// Color property with the same conversion as BackColor, but with no base-class fallback.
        /// When ocx is null, both the getter and the setter throw, and nothing is stored. Example:
        /// assigning Color (255, 255, 0) sends 0x0000FFFF to the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(80), ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color TextBkColor
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextBkColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Example: a control value of 0x00C0C0C0 is returned as Color (192, 192, 192).
                return GetColorFromOleColor(ocx.TextBkColor);
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TextBkColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextBkColor = GetOleColorFromColor(value);
            }
        }
        
        /// <summary>
        /// Short forward. DataTextFormat further down is a separate property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(81)]
        public virtual System.Int16 DataFormat
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DataFormat;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DataFormat = value;
            }
        }
        
        /// <summary>
        /// String forward. The wrapper does not relate it to DataFormat.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(82)]
        public virtual string DataText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DataText;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataText", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DataText = value;
            }
        }
        
        /// <summary>
        /// Short forward with the usual guard and no caching.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(105)]
        public virtual System.Int16 ViewSection
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ViewSection", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewSection;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ViewSection", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewSection = value;
            }
        }
        
        /// <summary>
        /// String forward. No path validation is done in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(106)]
        public virtual string ViewImagePath
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ViewImagePath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ViewImagePath;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ViewImagePath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ViewImagePath = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. The VExpand and HExpand events arrive separately through their RaiseOn
        /// methods.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(107)]
        public virtual bool AutoExpand
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoExpand", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AutoExpand;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoExpand", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AutoExpand = value;
            }
        }
        
        /// <summary>
        /// Boolean forward with a setter like the other TableCan properties; the wrapper does not
        /// stop callers from assigning it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(110)]
        public virtual bool TableCanInsert
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanInsert", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableCanInsert;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanInsert", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableCanInsert = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. TableDeleteLines() is the separate method with its own bool result.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(111)]
        public virtual bool TableCanDeleteLines
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanDeleteLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableCanDeleteLines;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanDeleteLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableCanDeleteLines = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. The wrapper does no filtering of FieldLinkClicked based on this value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(113)]
        public virtual bool EnableHyperlinks
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnableHyperlinks", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EnableHyperlinks;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EnableHyperlinks", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.EnableHyperlinks = value;
            }
        }
        
        /// <summary>
        /// Boolean forward with the standard guard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(115)]
        public virtual bool TableGridLines
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableGridLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableGridLines;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableGridLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableGridLines = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. TableAttrDialog() is a separate method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(116)]
        public virtual bool TableCanChangeAttr
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanChangeAttr", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableCanChangeAttr;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanChangeAttr", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableCanChangeAttr = value;
            }
        }
        
        /// <summary>
        /// Short forward of a table id. Table ids are short throughout the Table methods below.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(120)]
        public virtual System.Int16 TableAtInputPos
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableAtInputPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableAtInputPos;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableAtInputPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableAtInputPos = value;
            }
        }
        
        /// <summary>
        /// Short forward of a column value, the same type as the column arguments of the get_/set_
        /// TableCell methods.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(121)]
        public virtual System.Int16 TableColAtInputPos
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableColAtInputPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableColAtInputPos;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableColAtInputPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableColAtInputPos = value;
            }
        }
        
        /// <summary>
        /// Short forward of a row value, the same type as the row arguments of the get_/set_
        /// TableCell methods.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(122)]
        public virtual System.Int16 TableRowAtInputPos
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableRowAtInputPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableRowAtInputPos;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableRowAtInputPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableRowAtInputPos = value;
            }
        }
        
        /// <summary>
        /// Short forward, separate from FontUnderline.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(123)]
        public virtual System.Int16 FontUnderlineStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontUnderlineStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FontUnderlineStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FontUnderlineStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FontUnderlineStyle = value;
            }
        }
        
        /// <summary>
        /// Short forward, separate from DataFormat.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(134)]
        public virtual System.Int16 DataTextFormat
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataTextFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DataTextFormat;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataTextFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.DataTextFormat = value;
            }
        }
        
        /// <summary>
        /// String forward. The wrapper does not open or check the file.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(135)]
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
        
        /// <summary>
        /// Typed as object, so it crosses the interop boundary as a VARIANT. The wrapper does not
        /// define its shape, so callers must cast what they read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(136)]
        public virtual object CurrentInputPosition
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentInputPosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CurrentInputPosition;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentInputPosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CurrentInputPosition = value;
            }
        }
        
        /// <summary>
        /// Enum from the interop library. C# lets any integer be cast to it, and such a value is
        /// passed to the control unchecked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(139)]
        public virtual Tx4oleLib.HeaderFooterStyleConstants HeaderFooterStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderFooterStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HeaderFooterStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderFooterStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HeaderFooterStyle = value;
            }
        }
        
        /// <summary>
        /// HeaderFooterConstants value, the same enum taken by HeaderFooterSelect,
        /// HeaderFooterActivate and the HeaderFooterPosition methods.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(140)]
        public virtual Tx4oleLib.HeaderFooterConstants HeaderFooter
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderFooter", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.HeaderFooter;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("HeaderFooter", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.HeaderFooter = value;
            }
        }
        
        /// <summary>
        /// Short forward of a field id, the same type as FieldCurrent.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(145)]
        public virtual System.Int16 FieldAtInputPos
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldAtInputPos", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.FieldAtInputPos;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FieldAtInputPos", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.FieldAtInputPos = value;
            }
        }
        
        /// <summary>
        /// Object forward passed as a VARIANT; callers cast the value they read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(146)]
        public virtual object ObjectItem
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectItem", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ObjectItem;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ObjectItem", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ObjectItem = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. The wrapper makes no Win32 call of that name; it only reads or sets the
        /// COM property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(150)]
        public virtual bool LockWindowUpdate
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LockWindowUpdate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LockWindowUpdate;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LockWindowUpdate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LockWindowUpdate = value;
            }
        }
        
        /// <summary>
        /// Boolean forward, with a setter like CanPaste. Clip(short) is the separate method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(151)]
        public virtual bool CanCopy
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanCopy", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CanCopy;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanCopy", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CanCopy = value;
            }
        }
        
        /// <summary>
        /// Boolean forward; see CanCopy.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(152)]
        public virtual bool CanPaste
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanPaste", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CanPaste;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CanPaste", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CanPaste = value;
            }
        }
        
        /// <summary>
        /// ListTypeConstants enum forward; unlisted numeric values cast to the enum are passed
        /// unchecked.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(155)]
        public virtual Tx4oleLib.ListTypeConstants ListType
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ListType", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ListType;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ListType", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ListType = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. TableDeleteColumn() is the separate method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(161)]
        public virtual bool TableCanDeleteColumn
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanDeleteColumn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableCanDeleteColumn;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanDeleteColumn", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableCanDeleteColumn = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. TableInsertColumn(position) is the separate method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(162)]
        public virtual bool TableCanInsertColumn
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanInsertColumn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableCanInsertColumn;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanInsertColumn", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableCanInsertColumn = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. TableInsertLines(position, lines) is the separate method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(163)]
        public virtual bool TableCanInsertLines
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanInsertLines", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableCanInsertLines;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanInsertLines", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableCanInsertLines = value;
            }
        }
        
        /// <summary>
        /// Object forward passed as a VARIANT; callers cast the value they read.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(172)]
        public virtual object Device
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Device", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Device;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Device", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Device = value;
            }
        }
        
        /// <summary>
        /// String forward. Styles further down is a separate object-typed property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(175)]
        public virtual string StyleCurrent
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StyleCurrent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.StyleCurrent;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StyleCurrent", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.StyleCurrent = value;
            }
        }
        
        /// <summary>
        /// Short forward with the standard guard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(176)]
        public virtual System.Int16 WordWrapMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrapMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.WordWrapMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrapMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.WordWrapMode = value;
            }
        }
        
        /// <summary>
        /// Object forward. The value crosses as a VARIANT, and callers must cast it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(178)]
        public virtual object Styles
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Styles", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Styles;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Styles", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Styles = value;
            }
        }
        
        /// <summary>
        /// Short forward. The XMLInvalid and XMLNotWellFormed events arrive separately through
        /// their RaiseOn methods.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(179)]
        public virtual System.Int16 XMLEditMode
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("XMLEditMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.XMLEditMode;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("XMLEditMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.XMLEditMode = value;
            }
        }
        
        /// <summary>
        /// String forward, separate from ImageFilters.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(180)]
        public virtual string ImageExportFilters
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageExportFilters", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageExportFilters;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageExportFilters", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageExportFilters = value;
            }
        }
        
        /// <summary>
        /// Short forward; no enum is applied.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(181)]
        public virtual System.Int16 ImageExportFormat
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageExportFormat", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageExportFormat;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageExportFormat", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageExportFormat = value;
            }
        }
        
        /// <summary>
        /// String forward, separate from ImageFilename.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(182)]
        public virtual string ImageExportFilename
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageExportFilename", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageExportFilename;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageExportFilename", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageExportFilename = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. TableSplit(position) is the separate method.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(184)]
        public virtual bool TableCanSplit
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanSplit", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TableCanSplit;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("TableCanSplit", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TableCanSplit = value;
            }
        }
        
        /// <summary>
        /// Short forward with no range check in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(189)]
        public virtual System.Int16 ImageExportCompressionQuality
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageExportCompressionQuality", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageExportCompressionQuality;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageExportCompressionQuality", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageExportCompressionQuality = value;
            }
        }
        
        /// <summary>
        /// Short forward with no range check in the wrapper.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(190)]
        public virtual System.Int16 ImageExportMaxResolution
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageExportMaxResolution", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ImageExportMaxResolution;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ImageExportMaxResolution", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.ImageExportMaxResolution = value;
            }
        }
        
        /// <summary>
        /// Boolean forward. StartUndoAction, EndUndoAction, Undo and Redo are separate calls, and
        /// the wrapper does not tie them to this value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(191)]
        public virtual bool AllowUndo
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AllowUndo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AllowUndo;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AllowUndo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AllowUndo = value;
            }
        }
        
        /// <summary>
        /// Custom accessors keep this event's handlers in XMLInvalidEvent rather than in the base
        /// class's event list. RaiseOnXMLInvalid is the only code here that invokes them.
        /// </summary>
        public event _DTX4OLEEvents_XMLInvalidEventHandler XMLInvalid
        {
            // Synchronized locks this instance while the accessor runs, so two threads adding or
            // removing handlers at once cannot lose an update to the combined delegate. Every add
            // and remove accessor in this class carries the same attribute.
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Delegate.Combine returns a new delegate with value appended; combining with a
                // null field simply returns value. Example: adding A then B gives the list [A, B],
                // and adding A again gives [A, B, A], so A would then run twice.
                this.XMLInvalidEvent = ((_DTX4OLEEvents_XMLInvalidEventHandler)(Delegate.Combine(this.XMLInvalidEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last occurrence of value. From [A, B, A], removing A
                // leaves [A, B]. Removing a handler that is not present leaves the list unchanged,
                // and removing the only handler sets the field back to null.
                this.XMLInvalidEvent = ((_DTX4OLEEvents_XMLInvalidEventHandler)(Delegate.Remove(this.XMLInvalidEvent, value)));
            }
        }
        
        /// <summary>
        /// Same accessor pattern, backed by XMLNotWellFormedEvent and invoked by
        /// RaiseOnXMLNotWellFormed with a _DTX4OLEEvents_XMLNotWellFormedEvent argument.
        /// </summary>
        public event _DTX4OLEEvents_XMLNotWellFormedEventHandler XMLNotWellFormed
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.XMLNotWellFormedEvent = ((_DTX4OLEEvents_XMLNotWellFormedEventHandler)(Delegate.Combine(this.XMLNotWellFormedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.XMLNotWellFormedEvent = ((_DTX4OLEEvents_XMLNotWellFormedEventHandler)(Delegate.Remove(this.XMLNotWellFormedEvent, value)));
            }
        }
        
        /// <summary>
        /// EventHandler-typed event, so handlers receive plain System.EventArgs from
        /// RaiseOnTableFormatChanged.
        /// </summary>
        public event EventHandler TableFormatChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.TableFormatChangedEvent = ((EventHandler)(Delegate.Combine(this.TableFormatChangedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.TableFormatChangedEvent = ((EventHandler)(Delegate.Remove(this.TableFormatChangedEvent, value)));
            }
        }
        
        /// <summary>
        /// Kept apart from Control.StyleChanged. Subscribing to one does not subscribe to the
        /// other, and only this one is fed by RaiseOnStyleChangedEvent.
        /// </summary>
        public event EventHandler StyleChangedEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.StyleChangedEventEvent = ((EventHandler)(Delegate.Combine(this.StyleChangedEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.StyleChangedEventEvent = ((EventHandler)(Delegate.Remove(this.StyleChangedEventEvent, value)));
            }
        }
        
        /// <summary>
        /// EventHandler-typed event backed by StyleListChangedEvent. Handlers get plain EventArgs
        /// and must query the control for details.
        /// </summary>
        public event EventHandler StyleListChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.StyleListChangedEvent = ((EventHandler)(Delegate.Combine(this.StyleListChangedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.StyleListChangedEvent = ((EventHandler)(Delegate.Remove(this.StyleListChangedEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_FieldLinkClickedEvent argument to its handlers through
        /// RaiseOnFieldLinkClicked.
        /// </summary>
        public event _DTX4OLEEvents_FieldLinkClickedEventHandler FieldLinkClicked
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.FieldLinkClickedEvent = ((_DTX4OLEEvents_FieldLinkClickedEventHandler)(Delegate.Combine(this.FieldLinkClickedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.FieldLinkClickedEvent = ((_DTX4OLEEvents_FieldLinkClickedEventHandler)(Delegate.Remove(this.FieldLinkClickedEvent, value)));
            }
        }
        
        /// <summary>
        /// Backed by HeaderFooterDeactivatedEvent; it is a separate list from
        /// HeaderFooterActivated, so each must be subscribed on its own.
        /// </summary>
        public event _DTX4OLEEvents_HeaderFooterDeactivatedEventHandler HeaderFooterDeactivated
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.HeaderFooterDeactivatedEvent = ((_DTX4OLEEvents_HeaderFooterDeactivatedEventHandler)(Delegate.Combine(this.HeaderFooterDeactivatedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.HeaderFooterDeactivatedEvent = ((_DTX4OLEEvents_HeaderFooterDeactivatedEventHandler)(Delegate.Remove(this.HeaderFooterDeactivatedEvent, value)));
            }
        }
        
        /// <summary>
        /// Backed by HeaderFooterActivatedEvent and invoked with a
        /// _DTX4OLEEvents_HeaderFooterActivatedEvent argument.
        /// </summary>
        public event _DTX4OLEEvents_HeaderFooterActivatedEventHandler HeaderFooterActivated
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.HeaderFooterActivatedEvent = ((_DTX4OLEEvents_HeaderFooterActivatedEventHandler)(Delegate.Combine(this.HeaderFooterActivatedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.HeaderFooterActivatedEvent = ((_DTX4OLEEvents_HeaderFooterActivatedEventHandler)(Delegate.Remove(this.HeaderFooterActivatedEvent, value)));
            }
        }
        
        /// <summary>
        /// Backed by TableDeletedEvent. Handlers receive the argument object that
        /// RaiseOnTableDeleted is given, unchanged.
        /// </summary>
        public event _DTX4OLEEvents_TableDeletedEventHandler TableDeleted
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.TableDeletedEvent = ((_DTX4OLEEvents_TableDeletedEventHandler)(Delegate.Combine(this.TableDeletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.TableDeletedEvent = ((_DTX4OLEEvents_TableDeletedEventHandler)(Delegate.Remove(this.TableDeletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Backed by TableCreatedEvent; its list is separate from TableDeleted.
        /// </summary>
        public event _DTX4OLEEvents_TableCreatedEventHandler TableCreated
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.TableCreatedEvent = ((_DTX4OLEEvents_TableCreatedEventHandler)(Delegate.Combine(this.TableCreatedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.TableCreatedEvent = ((_DTX4OLEEvents_TableCreatedEventHandler)(Delegate.Remove(this.TableCreatedEvent, value)));
            }
        }
        
        /// <summary>
        /// Backed by ViewWordDblClickedEvent and separate from ViewClicked and DblClick.
        /// </summary>
        public event _DTX4OLEEvents_ViewWordDblClickedEventHandler ViewWordDblClicked
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ViewWordDblClickedEvent = ((_DTX4OLEEvents_ViewWordDblClickedEventHandler)(Delegate.Combine(this.ViewWordDblClickedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ViewWordDblClickedEvent = ((_DTX4OLEEvents_ViewWordDblClickedEventHandler)(Delegate.Remove(this.ViewWordDblClickedEvent, value)));
            }
        }
        
        /// <summary>
        /// Backed by ViewClickedEvent; separate from ClickEvent and Control.Click.
        /// </summary>
        public event _DTX4OLEEvents_ViewClickedEventHandler ViewClicked
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ViewClickedEvent = ((_DTX4OLEEvents_ViewClickedEventHandler)(Delegate.Combine(this.ViewClickedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ViewClickedEvent = ((_DTX4OLEEvents_ViewClickedEventHandler)(Delegate.Remove(this.ViewClickedEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event. It carries no key data; the key events with arguments are
        /// KeyUpEvent, KeyPressEvent and KeyDownEvent.
        /// </summary>
        public event EventHandler KeyStateChange
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.KeyStateChangeEvent = ((EventHandler)(Delegate.Combine(this.KeyStateChangeEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.KeyStateChangeEvent = ((EventHandler)(Delegate.Remove(this.KeyStateChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by AutoScrollEvent.
        /// </summary>
        public event EventHandler AutoScroll
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.AutoScrollEvent = ((EventHandler)(Delegate.Combine(this.AutoScrollEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.AutoScrollEvent = ((EventHandler)(Delegate.Remove(this.AutoScrollEvent, value)));
            }
        }
        
        /// <summary>
        /// One of five caret events. Each has its own field and RaiseOn method, so handlers must
        /// subscribe to each one they need.
        /// </summary>
        public event EventHandler CaretOutBottom
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.CaretOutBottomEvent = ((EventHandler)(Delegate.Combine(this.CaretOutBottomEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.CaretOutBottomEvent = ((EventHandler)(Delegate.Remove(this.CaretOutBottomEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate list from the other caret events, invoked only by RaiseOnCaretOutRight.
        /// </summary>
        public event EventHandler CaretOutRight
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.CaretOutRightEvent = ((EventHandler)(Delegate.Combine(this.CaretOutRightEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.CaretOutRightEvent = ((EventHandler)(Delegate.Remove(this.CaretOutRightEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate list, invoked only by RaiseOnCaretOutTop.
        /// </summary>
        public event EventHandler CaretOutTop
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.CaretOutTopEvent = ((EventHandler)(Delegate.Combine(this.CaretOutTopEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.CaretOutTopEvent = ((EventHandler)(Delegate.Remove(this.CaretOutTopEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate list, invoked only by RaiseOnCaretOutLeft.
        /// </summary>
        public event EventHandler CaretOutLeft
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.CaretOutLeftEvent = ((EventHandler)(Delegate.Combine(this.CaretOutLeftEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.CaretOutLeftEvent = ((EventHandler)(Delegate.Remove(this.CaretOutLeftEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from the four directional caret events; subscribing here does not receive what
        /// they deliver.
        /// </summary>
        public event EventHandler CaretOut
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.CaretOutEvent = ((EventHandler)(Delegate.Combine(this.CaretOutEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.CaretOutEvent = ((EventHandler)(Delegate.Remove(this.CaretOutEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by ParagraphFormatChangeEvent; separate from
        /// ParagraphChange.
        /// </summary>
        public event EventHandler ParagraphFormatChange
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ParagraphFormatChangeEvent = ((EventHandler)(Delegate.Combine(this.ParagraphFormatChangeEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ParagraphFormatChangeEvent = ((EventHandler)(Delegate.Remove(this.ParagraphFormatChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by ParagraphChangeEvent.
        /// </summary>
        public event EventHandler ParagraphChange
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ParagraphChangeEvent = ((EventHandler)(Delegate.Combine(this.ParagraphChangeEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ParagraphChangeEvent = ((EventHandler)(Delegate.Remove(this.ParagraphChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by PageFormatChangeEvent.
        /// </summary>
        public event EventHandler PageFormatChange
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.PageFormatChangeEvent = ((EventHandler)(Delegate.Combine(this.PageFormatChangeEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.PageFormatChangeEvent = ((EventHandler)(Delegate.Remove(this.PageFormatChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by CharFormatChangeEvent.
        /// </summary>
        public event EventHandler CharFormatChange
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.CharFormatChangeEvent = ((EventHandler)(Delegate.Combine(this.CharFormatChangeEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.CharFormatChangeEvent = ((EventHandler)(Delegate.Remove(this.CharFormatChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event. Setting ZoomFactor does not invoke it from the wrapper; only
        /// RaiseOnZoomed does.
        /// </summary>
        public event EventHandler Zoomed
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ZoomedEvent = ((EventHandler)(Delegate.Combine(this.ZoomedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ZoomedEvent = ((EventHandler)(Delegate.Remove(this.ZoomedEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by VExpandEvent; separate from HExpand.
        /// </summary>
        public event EventHandler VExpand
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.VExpandEvent = ((EventHandler)(Delegate.Combine(this.VExpandEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.VExpandEvent = ((EventHandler)(Delegate.Remove(this.VExpandEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by HExpandEvent.
        /// </summary>
        public event EventHandler HExpand
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.HExpandEvent = ((EventHandler)(Delegate.Combine(this.HExpandEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.HExpandEvent = ((EventHandler)(Delegate.Remove(this.HExpandEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_FieldLeftEvent argument; separate from FieldEntered.
        /// </summary>
        public event _DTX4OLEEvents_FieldLeftEventHandler FieldLeft
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.FieldLeftEvent = ((_DTX4OLEEvents_FieldLeftEventHandler)(Delegate.Combine(this.FieldLeftEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.FieldLeftEvent = ((_DTX4OLEEvents_FieldLeftEventHandler)(Delegate.Remove(this.FieldLeftEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_FieldEnteredEvent argument through RaiseOnFieldEntered.
        /// </summary>
        public event _DTX4OLEEvents_FieldEnteredEventHandler FieldEntered
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.FieldEnteredEvent = ((_DTX4OLEEvents_FieldEnteredEventHandler)(Delegate.Combine(this.FieldEnteredEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.FieldEnteredEvent = ((_DTX4OLEEvents_FieldEnteredEventHandler)(Delegate.Remove(this.FieldEnteredEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by AutoLinkEvent.
        /// </summary>
        public event EventHandler AutoLink
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.AutoLinkEvent = ((EventHandler)(Delegate.Combine(this.AutoLinkEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.AutoLinkEvent = ((EventHandler)(Delegate.Remove(this.AutoLinkEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectScrollOutEvent argument.
        /// </summary>
        public event _DTX4OLEEvents_ObjectScrollOutEventHandler ObjectScrollOut
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectScrollOutEvent = ((_DTX4OLEEvents_ObjectScrollOutEventHandler)(Delegate.Combine(this.ObjectScrollOutEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectScrollOutEvent = ((_DTX4OLEEvents_ObjectScrollOutEventHandler)(Delegate.Remove(this.ObjectScrollOutEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectGethWndEvent argument. The same argument object is passed
        /// to each handler in turn, so later handlers see any changes earlier ones made to it.
        /// </summary>
        public event _DTX4OLEEvents_ObjectGethWndEventHandler ObjectGethWnd
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectGethWndEvent = ((_DTX4OLEEvents_ObjectGethWndEventHandler)(Delegate.Combine(this.ObjectGethWndEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectGethWndEvent = ((_DTX4OLEEvents_ObjectGethWndEventHandler)(Delegate.Remove(this.ObjectGethWndEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectSetDataEvent argument, shared by all handlers in the
        /// list.
        /// </summary>
        public event _DTX4OLEEvents_ObjectSetDataEventHandler ObjectSetData
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectSetDataEvent = ((_DTX4OLEEvents_ObjectSetDataEventHandler)(Delegate.Combine(this.ObjectSetDataEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectSetDataEvent = ((_DTX4OLEEvents_ObjectSetDataEventHandler)(Delegate.Remove(this.ObjectSetDataEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectGetDataEvent argument, shared by all handlers in the
        /// list.
        /// </summary>
        public event _DTX4OLEEvents_ObjectGetDataEventHandler ObjectGetData
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectGetDataEvent = ((_DTX4OLEEvents_ObjectGetDataEventHandler)(Delegate.Combine(this.ObjectGetDataEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectGetDataEvent = ((_DTX4OLEEvents_ObjectGetDataEventHandler)(Delegate.Remove(this.ObjectGetDataEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectPrintEvent argument through RaiseOnObjectPrint.
        /// </summary>
        public event _DTX4OLEEvents_ObjectPrintEventHandler ObjectPrint
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectPrintEvent = ((_DTX4OLEEvents_ObjectPrintEventHandler)(Delegate.Combine(this.ObjectPrintEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectPrintEvent = ((_DTX4OLEEvents_ObjectPrintEventHandler)(Delegate.Remove(this.ObjectPrintEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectGetZoomEvent argument; separate from ObjectSetZoom.
        /// </summary>
        public event _DTX4OLEEvents_ObjectGetZoomEventHandler ObjectGetZoom
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectGetZoomEvent = ((_DTX4OLEEvents_ObjectGetZoomEventHandler)(Delegate.Combine(this.ObjectGetZoomEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectGetZoomEvent = ((_DTX4OLEEvents_ObjectGetZoomEventHandler)(Delegate.Remove(this.ObjectGetZoomEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectSetZoomEvent argument through RaiseOnObjectSetZoom.
        /// </summary>
        public event _DTX4OLEEvents_ObjectSetZoomEventHandler ObjectSetZoom
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectSetZoomEvent = ((_DTX4OLEEvents_ObjectSetZoomEventHandler)(Delegate.Combine(this.ObjectSetZoomEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectSetZoomEvent = ((_DTX4OLEEvents_ObjectSetZoomEventHandler)(Delegate.Remove(this.ObjectSetZoomEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by ConnectToolsEvent.
        /// </summary>
        public event EventHandler ConnectTools
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ConnectToolsEvent = ((EventHandler)(Delegate.Combine(this.ConnectToolsEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ConnectToolsEvent = ((EventHandler)(Delegate.Remove(this.ConnectToolsEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectCreatedEvent argument; separate from ObjectDeleted.
        /// </summary>
        public event _DTX4OLEEvents_ObjectCreatedEventHandler ObjectCreated
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectCreatedEvent = ((_DTX4OLEEvents_ObjectCreatedEventHandler)(Delegate.Combine(this.ObjectCreatedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectCreatedEvent = ((_DTX4OLEEvents_ObjectCreatedEventHandler)(Delegate.Remove(this.ObjectCreatedEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectDeletedEvent argument through RaiseOnObjectDeleted.
        /// </summary>
        public event _DTX4OLEEvents_ObjectDeletedEventHandler ObjectDeleted
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectDeletedEvent = ((_DTX4OLEEvents_ObjectDeletedEventHandler)(Delegate.Combine(this.ObjectDeletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectDeletedEvent = ((_DTX4OLEEvents_ObjectDeletedEventHandler)(Delegate.Remove(this.ObjectDeletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Named Error and carrying a _DTX4OLEEvents_ErrorEvent argument. It is an ordinary event,
        /// and the wrapper throws nothing when it is raised.
        /// </summary>
        public event _DTX4OLEEvents_ErrorEventHandler Error
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ErrorEvent = ((_DTX4OLEEvents_ErrorEventHandler)(Delegate.Combine(this.ErrorEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ErrorEvent = ((_DTX4OLEEvents_ErrorEventHandler)(Delegate.Remove(this.ErrorEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectDblClickedEvent argument; separate from ObjectClicked.
        /// </summary>
        public event _DTX4OLEEvents_ObjectDblClickedEventHandler ObjectDblClicked
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectDblClickedEvent = ((_DTX4OLEEvents_ObjectDblClickedEventHandler)(Delegate.Combine(this.ObjectDblClickedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectDblClickedEvent = ((_DTX4OLEEvents_ObjectDblClickedEventHandler)(Delegate.Remove(this.ObjectDblClickedEvent, value)));
            }
        }
        
        /// <summary>
        /// Sits beside Control.Click rather than replacing it, so handlers meant for
        /// RaiseOnClickEvent must subscribe here.
        /// </summary>
        public event EventHandler ClickEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ClickEventEvent = ((EventHandler)(Delegate.Combine(this.ClickEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ClickEventEvent = ((EventHandler)(Delegate.Remove(this.ClickEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectSizedEvent argument; separate from ObjectMoved.
        /// </summary>
        public event _DTX4OLEEvents_ObjectSizedEventHandler ObjectSized
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectSizedEvent = ((_DTX4OLEEvents_ObjectSizedEventHandler)(Delegate.Combine(this.ObjectSizedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectSizedEvent = ((_DTX4OLEEvents_ObjectSizedEventHandler)(Delegate.Remove(this.ObjectSizedEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectMovedEvent argument through RaiseOnObjectMoved.
        /// </summary>
        public event _DTX4OLEEvents_ObjectMovedEventHandler ObjectMoved
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectMovedEvent = ((_DTX4OLEEvents_ObjectMovedEventHandler)(Delegate.Combine(this.ObjectMovedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectMovedEvent = ((_DTX4OLEEvents_ObjectMovedEventHandler)(Delegate.Remove(this.ObjectMovedEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_ObjectClickedEvent argument; separate from ObjectDblClicked.
        /// </summary>
        public event _DTX4OLEEvents_ObjectClickedEventHandler ObjectClicked
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ObjectClickedEvent = ((_DTX4OLEEvents_ObjectClickedEventHandler)(Delegate.Combine(this.ObjectClickedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ObjectClickedEvent = ((_DTX4OLEEvents_ObjectClickedEventHandler)(Delegate.Remove(this.ObjectClickedEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_FieldSetCursorEvent argument through RaiseOnFieldSetCursor.
        /// </summary>
        public event _DTX4OLEEvents_FieldSetCursorEventHandler FieldSetCursor
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.FieldSetCursorEvent = ((_DTX4OLEEvents_FieldSetCursorEventHandler)(Delegate.Combine(this.FieldSetCursorEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.FieldSetCursorEvent = ((_DTX4OLEEvents_FieldSetCursorEventHandler)(Delegate.Remove(this.FieldSetCursorEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_FieldDeletedEvent argument; separate from FieldCreated.
        /// </summary>
        public event _DTX4OLEEvents_FieldDeletedEventHandler FieldDeleted
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.FieldDeletedEvent = ((_DTX4OLEEvents_FieldDeletedEventHandler)(Delegate.Combine(this.FieldDeletedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.FieldDeletedEvent = ((_DTX4OLEEvents_FieldDeletedEventHandler)(Delegate.Remove(this.FieldDeletedEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_FieldDblClickedEvent argument; separate from FieldClicked.
        /// </summary>
        public event _DTX4OLEEvents_FieldDblClickedEventHandler FieldDblClicked
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.FieldDblClickedEvent = ((_DTX4OLEEvents_FieldDblClickedEventHandler)(Delegate.Combine(this.FieldDblClickedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.FieldDblClickedEvent = ((_DTX4OLEEvents_FieldDblClickedEventHandler)(Delegate.Remove(this.FieldDblClickedEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_FieldCreatedEvent argument through RaiseOnFieldCreated.
        /// </summary>
        public event _DTX4OLEEvents_FieldCreatedEventHandler FieldCreated
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.FieldCreatedEvent = ((_DTX4OLEEvents_FieldCreatedEventHandler)(Delegate.Combine(this.FieldCreatedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.FieldCreatedEvent = ((_DTX4OLEEvents_FieldCreatedEventHandler)(Delegate.Remove(this.FieldCreatedEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_FieldClickedEvent argument through RaiseOnFieldClicked.
        /// </summary>
        public event _DTX4OLEEvents_FieldClickedEventHandler FieldClicked
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.FieldClickedEvent = ((_DTX4OLEEvents_FieldClickedEventHandler)(Delegate.Combine(this.FieldClickedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.FieldClickedEvent = ((_DTX4OLEEvents_FieldClickedEventHandler)(Delegate.Remove(this.FieldClickedEvent, value)));
            }
        }
        
        /// <summary>
        /// Carries a _DTX4OLEEvents_FieldChangedEvent argument; separate from the Change event.
        /// </summary>
        public event _DTX4OLEEvents_FieldChangedEventHandler FieldChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.FieldChangedEvent = ((_DTX4OLEEvents_FieldChangedEventHandler)(Delegate.Combine(this.FieldChangedEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.FieldChangedEvent = ((_DTX4OLEEvents_FieldChangedEventHandler)(Delegate.Remove(this.FieldChangedEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.MouseUp. Handlers get a _DTX4OLEEvents_MouseUpEvent argument, not
        /// MouseEventArgs.
        /// </summary>
        public event _DTX4OLEEvents_MouseUpEventHandler MouseUpEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MouseUpEventEvent = ((_DTX4OLEEvents_MouseUpEventHandler)(Delegate.Combine(this.MouseUpEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MouseUpEventEvent = ((_DTX4OLEEvents_MouseUpEventHandler)(Delegate.Remove(this.MouseUpEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.MouseMove, with a _DTX4OLEEvents_MouseMoveEvent argument.
        /// </summary>
        public event _DTX4OLEEvents_MouseMoveEventHandler MouseMoveEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MouseMoveEventEvent = ((_DTX4OLEEvents_MouseMoveEventHandler)(Delegate.Combine(this.MouseMoveEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MouseMoveEventEvent = ((_DTX4OLEEvents_MouseMoveEventHandler)(Delegate.Remove(this.MouseMoveEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.MouseDown, with a _DTX4OLEEvents_MouseDownEvent argument.
        /// </summary>
        public event _DTX4OLEEvents_MouseDownEventHandler MouseDownEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MouseDownEventEvent = ((_DTX4OLEEvents_MouseDownEventHandler)(Delegate.Combine(this.MouseDownEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MouseDownEventEvent = ((_DTX4OLEEvents_MouseDownEventHandler)(Delegate.Remove(this.MouseDownEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.KeyUp, with a _DTX4OLEEvents_KeyUpEvent argument rather than
        /// KeyEventArgs.
        /// </summary>
        public event _DTX4OLEEvents_KeyUpEventHandler KeyUpEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.KeyUpEventEvent = ((_DTX4OLEEvents_KeyUpEventHandler)(Delegate.Combine(this.KeyUpEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.KeyUpEventEvent = ((_DTX4OLEEvents_KeyUpEventHandler)(Delegate.Remove(this.KeyUpEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.KeyPress, with a _DTX4OLEEvents_KeyPressEvent argument.
        /// </summary>
        public event _DTX4OLEEvents_KeyPressEventHandler KeyPressEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.KeyPressEventEvent = ((_DTX4OLEEvents_KeyPressEventHandler)(Delegate.Combine(this.KeyPressEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.KeyPressEventEvent = ((_DTX4OLEEvents_KeyPressEventHandler)(Delegate.Remove(this.KeyPressEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Separate from Control.KeyDown, with a _DTX4OLEEvents_KeyDownEvent argument.
        /// </summary>
        public event _DTX4OLEEvents_KeyDownEventHandler KeyDownEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.KeyDownEventEvent = ((_DTX4OLEEvents_KeyDownEventHandler)(Delegate.Combine(this.KeyDownEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.KeyDownEventEvent = ((_DTX4OLEEvents_KeyDownEventHandler)(Delegate.Remove(this.KeyDownEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event, distinct from the base class's size notifications.
        /// </summary>
        public event EventHandler SizeEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SizeEventEvent = ((EventHandler)(Delegate.Combine(this.SizeEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.SizeEventEvent = ((EventHandler)(Delegate.Remove(this.SizeEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event, distinct from Control.Move.
        /// </summary>
        public event EventHandler MoveEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.MoveEventEvent = ((EventHandler)(Delegate.Combine(this.MoveEventEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.MoveEventEvent = ((EventHandler)(Delegate.Remove(this.MoveEventEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by PosChangeEvent.
        /// </summary>
        public event EventHandler PosChange
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.PosChangeEvent = ((EventHandler)(Delegate.Combine(this.PosChangeEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.PosChangeEvent = ((EventHandler)(Delegate.Remove(this.PosChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event; separate from HScroll and from reading ScrollPosY.
        /// </summary>
        public event EventHandler VScroll
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.VScrollEvent = ((EventHandler)(Delegate.Combine(this.VScrollEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.VScrollEvent = ((EventHandler)(Delegate.Remove(this.VScrollEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event backed by HScrollEvent.
        /// </summary>
        public event EventHandler HScroll
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.HScrollEvent = ((EventHandler)(Delegate.Combine(this.HScrollEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.HScrollEvent = ((EventHandler)(Delegate.Remove(this.HScrollEvent, value)));
            }
        }
        
        /// <summary>
        /// Plain EventHandler event. Control.DoubleClick is a different event and is not fed by
        /// RaiseOnDblClick.
        /// </summary>
        public event EventHandler DblClick
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.DblClickEvent = ((EventHandler)(Delegate.Combine(this.DblClickEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.DblClickEvent = ((EventHandler)(Delegate.Remove(this.DblClickEvent, value)));
            }
        }
        
        /// <summary>
        /// The class's default event. Plain EventHandler, invoked only by RaiseOnChange.
        /// </summary>
        public event EventHandler Change
        {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ChangeEvent = ((EventHandler)(Delegate.Combine(this.ChangeEvent, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ChangeEvent = ((EventHandler)(Delegate.Remove(this.ChangeEvent, value)));
            }
        }
        
        /// <summary>
        /// Forwards to the control's AboutBox. Besides direct calls, the constructor registers it
        /// with AxHost, so a host-triggered about action also comes here and also throws if ocx is
        /// not yet attached.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                // Methods use MethodInvoke as the exception kind, which separates a failed method
                // call from a failed property access.
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        /// <summary>
        /// Closes an undo unit on the control. The wrapper does not pair this with StartUndoAction;
        /// if code between the two can throw, the caller must still reach this call, for example
        /// through try/finally.
        /// </summary>
        public virtual void EndUndoAction()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EndUndoAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EndUndoAction();
        }
        
        /// <summary>
        /// Opens an undo unit on the control. Each call must be matched by a later EndUndoAction
        /// from the caller, since the wrapper tracks nothing.
        /// </summary>
        public virtual void StartUndoAction()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StartUndoAction", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.StartUndoAction();
        }
        
        /// <summary>
        /// Takes and returns short table ids, so the result can be passed straight into
        /// TableGetOuter or the get_Table methods.
        /// </summary>
        public virtual short TableGetOuterMost(short tableId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableGetOuterMost", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TableGetOuterMost(tableId);
        }
        
        /// <summary>
        /// Same short id in and out as TableGetOuterMost; the wrapper adds nothing.
        /// </summary>
        public virtual short TableGetOuter(short tableId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableGetOuter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TableGetOuter(tableId);
        }
        
        /// <summary>
        /// Read-only indexed value exposed as a get_ method because C# has no named indexed
        /// properties; there is no matching set_ method. Returns int although the id argument is
        /// short.
        /// </summary>
        public virtual int get_TableNestedLevel(short tableId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableNestedLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_TableNestedLevel(tableId);
        }
        
        /// <summary>
        /// Takes a TableInsertConstants value, the same enum used by TableInsertColumn and
        /// TableInsertLines, and returns the control's bool result unchanged.
        /// </summary>
        public virtual bool TableSplit(Tx4oleLib.TableInsertConstants position)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableSplit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TableSplit(position);
        }
        
        /// <summary>
        /// Returns the control's bool result unchanged; the wrapper keeps no record of whether it
        /// was called.
        /// </summary>
        public virtual bool EnableAutomationServer()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EnableAutomationServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.EnableAutomationServer();
        }
        
        /// <summary>
        /// Returns an object from the COM call, so callers must cast it; the element name string is
        /// passed through unchecked.
        /// </summary>
        public virtual object XMLElements(string elementName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("XMLElements", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.XMLElements(elementName);
        }
        
        /// <summary>
        /// Returns the control's bool result unchanged. The call does not return until the
        /// control's method returns.
        /// </summary>
        public virtual bool StyleDialog()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("StyleDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.StyleDialog();
        }
        
        /// <summary>
        /// Returns the control's bool result unchanged, like the other dialog methods.
        /// </summary>
        public virtual bool TabDialog()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TabDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TabDialog();
        }
        
        /// <summary>
        /// Setter half of an indexed property: caret selects the entry and param0 is the value to
        /// store. get_CaretWidth with the same caret reads it back.
        /// </summary>
        public virtual void set_CaretWidth(short caret, short param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_CaretWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_CaretWidth(caret, param0);
        }
        
        /// <summary>
        /// Getter half of the CaretWidth pair; both sides take short values.
        /// </summary>
        public virtual short get_CaretWidth(short caret)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_CaretWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_CaretWidth(caret);
        }
        
        /// <summary>
        /// Returns an object, which callers must cast to whatever shape the control supplies.
        /// </summary>
        public virtual object GetTextExtent()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTextExtent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTextExtent();
        }
        
        /// <summary>
        /// Takes an int line number and returns an object for callers to cast.
        /// </summary>
        public virtual object GetLineRect(int line)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetLineRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLineRect(line);
        }
        
        /// <summary>
        /// Takes two int coordinates and returns the control's int result without conversion.
        /// </summary>
        public virtual int GetLineFromPoint(int x, int y)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetLineFromPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLineFromPoint(x, y);
        }
        
        public virtual int GetLineFromChar(int @char)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetLineFromChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLineFromChar(@char);
        }
        
        /// <summary>
        /// Returns the control's int count; each call queries the control afresh.
        /// </summary>
        public virtual int GetLineCount()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetLineCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetLineCount();
        }
        
        /// <summary>
        /// Converts in the opposite direction from GetLineFromChar, taking a line and returning an
        /// int.
        /// </summary>
        public virtual int GetCharFromLine(int line)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCharFromLine", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetCharFromLine(line);
        }
        
        /// <summary>
        /// Takes an int line and returns an int; separate from the short BaseLine property.
        /// </summary>
        public virtual int GetBaseLinePos(int line)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetBaseLinePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetBaseLinePos(line);
        }
        
        /// <summary>
        /// Returns the control's bool result. The wrapper does not consult TableCanInsertColumn
        /// first; that check, if wanted, is the caller's.
        /// </summary>
        public virtual bool TableInsertColumn(Tx4oleLib.TableInsertConstants position)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableInsertColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TableInsertColumn(position);
        }
        
        /// <summary>
        /// The lines count is short, so at most 32767 can be requested per call.
        /// </summary>
        public virtual bool TableInsertLines(Tx4oleLib.TableInsertConstants position, short lines)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableInsertLines", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TableInsertLines(position, lines);
        }
        
        /// <summary>
        /// Returns the control's bool result without first checking TableCanDeleteColumn.
        /// </summary>
        public virtual bool TableDeleteColumn()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableDeleteColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TableDeleteColumn();
        }
        
        /// <summary>
        /// Optional object parameters omitted by a C# caller arrive as Type.Missing, which COM
        /// interop sends as a missing argument. Passing null instead is a different value, so leave
        /// arguments out rather than passing null when the default is wanted.
        /// </summary>
        public virtual object SaveToMemoryBuffer(object dataBuffer, [System.Runtime.InteropServices.Optional()] object format, [System.Runtime.InteropServices.Optional()] object curSelection)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveToMemoryBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveToMemoryBuffer(dataBuffer, format, curSelection);
        }
        
        /// <summary>
        /// Returns the control's bool result unchanged.
        /// </summary>
        public virtual bool ListAttrDialog()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ListAttrDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ListAttrDialog();
        }
        
        /// <summary>
        /// Setter half of an indexed property keyed by NumberingConstants; param0 is an object, so
        /// any value is marshalled as a VARIANT.
        /// </summary>
        public virtual void set_NumberingAttribute(Tx4oleLib.NumberingConstants attribute, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_NumberingAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_NumberingAttribute(attribute, param0);
        }
        
        /// <summary>
        /// Getter half of the NumberingAttribute pair; callers cast the returned object.
        /// </summary>
        public virtual object get_NumberingAttribute(Tx4oleLib.NumberingConstants attribute)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_NumberingAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_NumberingAttribute(attribute);
        }
        
        /// <summary>
        /// Setter half of an indexed property keyed by BulletConstants; param0 is passed as a
        /// VARIANT.
        /// </summary>
        public virtual void set_BulletAttribute(Tx4oleLib.BulletConstants attribute, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_BulletAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_BulletAttribute(attribute, param0);
        }
        
        /// <summary>
        /// Getter half of the BulletAttribute pair; callers cast the returned object.
        /// </summary>
        public virtual object get_BulletAttribute(Tx4oleLib.BulletConstants attribute)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_BulletAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_BulletAttribute(attribute);
        }
        
        /// <summary>
        /// Page numbers and copies are short. The wrapper checks neither fromPage against toPage
        /// nor copies for zero.
        /// </summary>
        public virtual void PrintDoc(string docName, short fromPage, short toPage, short copies)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintDoc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintDoc(docName, fromPage, toPage, copies);
        }
        
        /// <summary>
        /// Takes two int coordinates and returns an int from the control.
        /// </summary>
        public virtual int InputPosFromPoint(int x, int y)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InputPosFromPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InputPosFromPoint(x, y);
        }
        
        /// <summary>
        /// Returns the control's bool result. The wrapper keeps no state of its own to reset.
        /// </summary>
        public virtual bool ResetContents()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ResetContents", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ResetContents();
        }
        
        /// <summary>
        /// Setter half of an indexed property keyed by a short field id; param0 is a
        /// FieldTypeConstants value.
        /// </summary>
        public virtual void set_FieldType(short fieldId, Tx4oleLib.FieldTypeConstants param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FieldType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_FieldType(fieldId, param0);
        }
        
        /// <summary>
        /// Getter half of the FieldType pair, returning the enum value the control reports.
        /// </summary>
        public virtual Tx4oleLib.FieldTypeConstants get_FieldType(short fieldId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FieldType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_FieldType(fieldId);
        }
        
        /// <summary>
        /// fieldIdOrName is object, so a number or a string can be passed. The wrapper does not
        /// look at it and hands it to the control as a VARIANT.
        /// </summary>
        public virtual bool FieldGoto(Tx4oleLib.FieldTypeConstants fieldType, object fieldIdOrName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FieldGoto", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FieldGoto(fieldType, fieldIdOrName);
        }
        
        /// <summary>
        /// Setter half of an indexed property keyed by field id; param0 crosses as a VARIANT.
        /// </summary>
        public virtual void set_FieldTypeData(short fieldId, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FieldTypeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_FieldTypeData(fieldId, param0);
        }
        
        /// <summary>
        /// Getter half of the FieldTypeData pair; callers cast the returned object.
        /// </summary>
        public virtual object get_FieldTypeData(short fieldId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FieldTypeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_FieldTypeData(fieldId);
        }
        
        /// <summary>
        /// Setter half keyed by a HeaderFooterConstants value; param0 is an int.
        /// </summary>
        public virtual void set_HeaderFooterPosition(Tx4oleLib.HeaderFooterConstants headerFooter, int param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_HeaderFooterPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_HeaderFooterPosition(headerFooter, param0);
        }
        
        /// <summary>
        /// Getter half of the HeaderFooterPosition pair, returning an int.
        /// </summary>
        public virtual int get_HeaderFooterPosition(Tx4oleLib.HeaderFooterConstants headerFooter)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_HeaderFooterPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_HeaderFooterPosition(headerFooter);
        }
        
        /// <summary>
        /// Returns the control's bool result; it takes the same enum as the HeaderFooter property.
        /// </summary>
        public virtual bool HeaderFooterSelect(Tx4oleLib.HeaderFooterConstants headerFooter)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HeaderFooterSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.HeaderFooterSelect(headerFooter);
        }
        
        /// <summary>
        /// Returns the control's bool result. The HeaderFooterActivated event reaches handlers only
        /// through RaiseOnHeaderFooterActivated, not from this method.
        /// </summary>
        public virtual bool HeaderFooterActivate(Tx4oleLib.HeaderFooterConstants headerFooter)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HeaderFooterActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.HeaderFooterActivate(headerFooter);
        }
        
        /// <summary>
        /// Read-only indexed value addressed by table id, row and column, all short; returns int.
        /// </summary>
        public virtual int get_TableCellLength(short tableId, short row, short column)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableCellLength", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_TableCellLength(tableId, row, column);
        }
        
        /// <summary>
        /// Read-only indexed value addressed like get_TableCellLength; returns int.
        /// </summary>
        public virtual int get_TableCellStart(short tableId, short row, short column)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableCellStart", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_TableCellStart(tableId, row, column);
        }
        
        /// <summary>
        /// tableId is passed by ref, so the control can write a new id into the caller's variable.
        /// Pass a variable, not a constant, and read it back after the call.
        /// </summary>
        public virtual short TableNext(short enumerationNumber, ref short tableId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TableNext(enumerationNumber, ref tableId);
        }
        
        /// <summary>
        /// start and options are optional objects. Omitting them sends Type.Missing, which COM
        /// treats as an absent argument, rather than null or zero.
        /// </summary>
        public virtual int Find(string findWhat, [System.Runtime.InteropServices.Optional()] object start, [System.Runtime.InteropServices.Optional()] object options)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Find", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Find(findWhat, start, options);
        }
        
        /// <summary>
        /// Setter half of an indexed property addressed by table id, row, column and attribute;
        /// param0 crosses as a VARIANT.
        /// </summary>
        public virtual void set_TableCellAttribute(short tableId, short row, short column, Tx4oleLib.TableCellAttributeConstants attribute, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_TableCellAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_TableCellAttribute(tableId, row, column, attribute, param0);
        }
        
        /// <summary>
        /// Getter half of the TableCellAttribute pair; callers cast the returned object.
        /// </summary>
        public virtual object get_TableCellAttribute(short tableId, short row, short column, Tx4oleLib.TableCellAttributeConstants attribute)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableCellAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_TableCellAttribute(tableId, row, column, attribute);
        }
        
        /// <summary>
        /// Both arguments are optional objects. Omitting them sends Type.Missing, and the result is
        /// an object for callers to cast.
        /// </summary>
        public virtual object SaveToMemory([System.Runtime.InteropServices.Optional()] object format, [System.Runtime.InteropServices.Optional()] object curSelection)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveToMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveToMemory(format, curSelection);
        }
        
        /// <summary>
        /// dataBuffer is required, while format and curSelection are optional and arrive as
        /// Type.Missing when omitted. Returns the control's bool result.
        /// </summary>
        public virtual bool LoadFromMemory(object dataBuffer, [System.Runtime.InteropServices.Optional()] object format, [System.Runtime.InteropServices.Optional()] object curSelection)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("LoadFromMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.LoadFromMemory(dataBuffer, format, curSelection);
        }
        
        /// <summary>
        /// Setter half of an indexed property keyed by field id; param0 crosses as a VARIANT.
        /// </summary>
        public virtual void set_FieldData(short fieldId, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FieldData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_FieldData(fieldId, param0);
        }
        
        /// <summary>
        /// Getter half of the FieldData pair; callers cast the returned object.
        /// </summary>
        public virtual object get_FieldData(short fieldId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FieldData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_FieldData(fieldId);
        }
        
        /// <summary>
        /// Takes and returns short ids, so the result can be fed back in as the next fieldId.
        /// </summary>
        public virtual short FieldNext(short fieldId, short fieldGroup)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FieldNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FieldNext(fieldId, fieldGroup);
        }
        
        /// <summary>
        /// Setter half of an indexed property keyed by field id; param0 is a short.
        /// </summary>
        public virtual void set_FieldEditAttr(short fieldId, short param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_FieldEditAttr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_FieldEditAttr(fieldId, param0);
        }
        
        /// <summary>
        /// Getter half of the FieldEditAttr pair, returning a short.
        /// </summary>
        public virtual short get_FieldEditAttr(short fieldId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_FieldEditAttr", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_FieldEditAttr(fieldId);
        }
        
        /// <summary>
        /// Setter half addressed by table id, row and column; the string is passed unchecked.
        /// </summary>
        public virtual void set_TableCellText(short tableId, short row, short column, string param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_TableCellText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_TableCellText(tableId, row, column, param0);
        }
        
        /// <summary>
        /// Getter half of the TableCellText pair, returning the control's string.
        /// </summary>
        public virtual string get_TableCellText(short tableId, short row, short column)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableCellText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_TableCellText(tableId, row, column);
        }
        
        /// <summary>
        /// Read-only indexed value returning a short row count for the given table id.
        /// </summary>
        public virtual short get_TableRows(short tableId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableRows", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_TableRows(tableId);
        }
        
        /// <summary>
        /// Read-only indexed value returning a short column count for the given table id.
        /// </summary>
        public virtual short get_TableColumns(short tableId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_TableColumns", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_TableColumns(tableId);
        }
        
        /// <summary>
        /// Returns the control's bool result, like the other dialog methods.
        /// </summary>
        public virtual bool TableAttrDialog()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableAttrDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TableAttrDialog();
        }
        
        /// <summary>
        /// Setter half of an indexed property keyed by LoadSaveAttributeConstants; param0 crosses
        /// as a VARIANT.
        /// </summary>
        public virtual void set_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants attribute, object param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_LoadSaveAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_LoadSaveAttribute(attribute, param0);
        }
        
        /// <summary>
        /// Getter half of the LoadSaveAttribute pair; callers cast the returned object.
        /// </summary>
        public virtual object get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants attribute)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_LoadSaveAttribute", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_LoadSaveAttribute(attribute);
        }
        
        /// <summary>
        /// Returns the control's bool result without first checking TableCanDeleteLines.
        /// </summary>
        public virtual bool TableDeleteLines()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableDeleteLines", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TableDeleteLines();
        }
        
        /// <summary>
        /// rows and columns are short and textPos is int. tableId is optional and arrives as
        /// Type.Missing when omitted; the result is a short table id.
        /// </summary>
        public virtual short TableInsert(short rows, short columns, int textPos, [System.Runtime.InteropServices.Optional()] object tableId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TableInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TableInsert(rows, columns, textPos, tableId);
        }
        
        /// <summary>
        /// Returns the control's bool result unchanged.
        /// </summary>
        public virtual bool ViewNextHighlight()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ViewNextHighlight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ViewNextHighlight();
        }
        
        /// <summary>
        /// Setter half of an indexed property keyed by a short index; param0 is a short.
        /// </summary>
        public virtual void set_ObjectDistance(short index, short param0)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("set_ObjectDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_ObjectDistance(index, param0);
        }
        
        /// <summary>
        /// Getter half of the ObjectDistance pair, returning a short.
        /// </summary>
        public virtual short get_ObjectDistance(short index)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("get_ObjectDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_ObjectDistance(index);
        }
        
        /// <summary>
        /// Takes and returns short ids, so a returned id can be passed back in as objectId.
        /// </summary>
        public virtual short ObjectNext(short objectId, short objectGroup)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ObjectNext(objectId, objectGroup);
        }
        
        /// <summary>
        /// Returns the control's bool result. The ObjectDeleted event reaches handlers only through
        /// RaiseOnObjectDeleted.
        /// </summary>
        public virtual bool ObjectDelete(short objectId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ObjectDelete(objectId);
        }
        
        /// <summary>
        /// offset, format and curSelection are optional objects sent as Type.Missing when omitted.
        /// The file name is not checked by the wrapper, and the result is the control's int.
        /// </summary>
        public virtual int Save(string fileName, [System.Runtime.InteropServices.Optional()] object offset, [System.Runtime.InteropServices.Optional()] object format, [System.Runtime.InteropServices.Optional()] object curSelection)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Save(fileName, offset, format, curSelection);
        }
        
        /// <summary>
        /// Same optional-argument handling as Save; returns the control's int.
        /// </summary>
        public virtual int Load(string fileName, [System.Runtime.InteropServices.Optional()] object offset, [System.Runtime.InteropServices.Optional()] object format, [System.Runtime.InteropServices.Optional()] object curSelection)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Load(fileName, offset, format, curSelection);
        }
        
        /// <summary>
        /// The hWnd parameter shadows the hWnd property inside this method, so the argument value
        /// is forwarded, not this.hWnd. kindOfObject is optional and arrives as Type.Missing when
        /// omitted.
        /// </summary>
        public virtual short ObjectInsertFixed(int hWnd, string fileName, int posX, int posY, short scaleX, short scaleY, short imageDisplayMode, short imageSaveMode, short sizeMode, short textflow, short distanceL, short distanceT, short distanceR, short distanceB, [System.Runtime.InteropServices.Optional()] object kindOfObject)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsertFixed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ObjectInsertFixed(hWnd, fileName, posX, posY, scaleX, scaleY, imageDisplayMode, imageSaveMode, sizeMode, textflow, distanceL, distanceT, distanceR, distanceB, kindOfObject);
        }
        
        /// <summary>
        /// Like ObjectInsertFixed, the hWnd parameter shadows the property; kindOfObject is
        /// optional. Returns a short object id.
        /// </summary>
        public virtual short ObjectInsertAsChar(int hWnd, string fileName, int textPos, short scaleX, short scaleY, short imageDisplayMode, short imageSaveMode, [System.Runtime.InteropServices.Optional()] object kindOfObject)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsertAsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ObjectInsertAsChar(hWnd, fileName, textPos, scaleX, scaleY, imageDisplayMode, imageSaveMode, kindOfObject);
        }
        
        /// <summary>
        /// Returns the control's bool result; deleteTotal is passed through unchanged.
        /// </summary>
        public virtual bool FieldDelete(bool deleteTotal)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FieldDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FieldDelete(deleteTotal);
        }
        
        /// <summary>
        /// Returns the control's bool result. FieldCreated reaches handlers only through
        /// RaiseOnFieldCreated.
        /// </summary>
        public virtual bool FieldInsert(string fieldText)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FieldInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FieldInsert(fieldText);
        }
        
        /// <summary>
        /// Returns the control's bool result; the file name is not checked by the wrapper.
        /// </summary>
        public virtual bool TextExport(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TextExport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TextExport(fileName);
        }
        
        /// <summary>
        /// Returns the control's bool result; the file name is not checked by the wrapper.
        /// </summary>
        public virtual bool TextImport(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TextImport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TextImport(fileName);
        }
        
        /// <summary>
        /// Returns the control's bool result; the file name is not checked by the wrapper.
        /// </summary>
        public virtual bool RTFExport(string fileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RTFExport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.RTFExport(fileName);
        }
        
        /// <summary>
        /// extended is optional and arrives as Type.Missing when omitted. Returns the control's
        /// bool result.
        /// </summary>
        public virtual bool RTFImport(string fileName, [System.Runtime.InteropServices.Optional()] object extended)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("RTFImport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.RTFImport(fileName, extended);
        }
        
        /// <summary>
        /// The action is a raw short. The wrapper does not consult CanCopy or CanPaste before
        /// calling.
        /// </summary>
        public virtual void Clip(short action)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Clip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Clip(action);
        }
        
        /// <summary>
        /// Returns the control's bool result; the dictionary comes from whatever VTSpellDictionary
        /// holds on the control.
        /// </summary>
        public virtual bool VTSpellCheck()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VTSpellCheck", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.VTSpellCheck();
        }
        
        /// <summary>
        /// Returns the control's bool result without first checking CanRedo.
        /// </summary>
        public virtual bool Redo()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Redo();
        }
        
        /// <summary>
        /// Returns the control's bool result without first checking CanUndo.
        /// </summary>
        public virtual bool Undo()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Undo();
        }
        
        /// <summary>
        /// typeOfDialog is a raw short passed unchanged.
        /// </summary>
        public virtual void FindReplace(short typeOfDialog)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindReplace", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.FindReplace(typeOfDialog);
        }
        
        /// <summary>
        /// Returns the control's bool result; it does not update Control.Font on the base class.
        /// </summary>
        public virtual bool FontDialog()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FontDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FontDialog();
        }
        
        /// <summary>
        /// Returns the control's bool result unchanged.
        /// </summary>
        public virtual bool ParagraphDialog()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ParagraphDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.ParagraphDialog();
        }
        
        /// <summary>
        /// Takes a short page number; the wrapper does not compare it with CurrentPages.
        /// </summary>
        public virtual void PrintPage(short pageNumber)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintPage(pageNumber);
        }
        
        /// <summary>
        /// Named CtlRefresh so that it does not hide Control.Refresh. This method, not Refresh(),
        /// is the one that reaches ocx.Refresh.
        /// </summary>
        public virtual void CtlRefresh()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Refresh();
        }
        
        /// <summary>
        /// AxHost override that connects events. It builds the multicaster around this wrapper and
        /// advises it on the control's connection point for _DTX4OLEEvents, keeping the cookie for
        /// DetachSink. ocx is the event source handed to the cookie, so it must already be set by
        /// AttachInterfaces.
        /// </summary>
        protected override void CreateSink()
        {
            // Create an event sink to sink events from the ActiveX control.
            try
            {
                // Built before the cookie so the connection has a sink to call into. The
                // multicaster receives this wrapper, through which it can reach the internal
                // RaiseOn methods.
                eventMulticaster = new AxNorvoZoEventMulticaster(this);
                // Advises eventMulticaster on ocx for the _DTX4OLEEvents interface. If this
                // throws, the catch swallows it and cookie stays null, so handlers can be attached
                // to the public events but this connection never calls them.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(_DTX4OLEEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost override that undoes CreateSink by disconnecting the cookie. Handlers stay
        /// attached to the wrapper's events, but the multicaster is no longer advised on the
        /// control.
        /// </summary>
        protected override void DetachSink()
        {
            // Detach the event sink.
            try
            {
                // If CreateSink never produced a cookie, this call throws and the catch swallows
                // it, so detaching becomes a no-op instead of an error during teardown.
                cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost override that fetches the COM object with GetOcx and casts it to _DTX4OLE. This
        /// is the only assignment to ocx in the class, so every forwarding member depends on it
        /// succeeding.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Attach to interface.
            try
            {
                // A failed fetch or cast throws before the assignment, leaving ocx as it was, null
                // at first. The catch swallows the exception, after which Enabled, BackColor and
                // ForeColor use base values and every other member throws
                // InvalidActiveXStateException.
                ocx = ((_DTX4OLE)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Invokes the XMLInvalid handlers in the order they were added, passing sender and e
        /// through unchanged. Being internal, it is callable only from this assembly, for example
        /// by the multicaster created in CreateSink, which holds this wrapper.
        /// </summary>
        internal void RaiseOnXMLInvalid(object sender, _DTX4OLEEvents_XMLInvalidEvent e)
        {
            // The field is null when no handler is attached; without this test the invocation
            // below would throw NullReferenceException.
            if ((this.XMLInvalidEvent != null))
            {
                // A handler that throws stops the rest of the list, and the exception propagates
                // to whoever called this method.
                this.XMLInvalidEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes XMLNotWellFormed handlers in order with the given argument object; nothing runs
        /// when the list is empty.
        /// </summary>
        internal void RaiseOnXMLNotWellFormed(object sender, _DTX4OLEEvents_XMLNotWellFormedEvent e)
        {
            if ((this.XMLNotWellFormedEvent != null))
            {
                this.XMLNotWellFormedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes TableFormatChanged handlers with plain EventArgs; sender is whatever the caller
        /// passes, not necessarily this wrapper.
        /// </summary>
        internal void RaiseOnTableFormatChanged(object sender, System.EventArgs e)
        {
            if ((this.TableFormatChangedEvent != null))
            {
                this.TableFormatChangedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the StyleChangedEvent list only; Control.StyleChanged handlers are not run from
        /// here.
        /// </summary>
        internal void RaiseOnStyleChangedEvent(object sender, System.EventArgs e)
        {
            if ((this.StyleChangedEventEvent != null))
            {
                this.StyleChangedEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes StyleListChanged handlers in order, skipping silently when none are attached.
        /// </summary>
        internal void RaiseOnStyleListChanged(object sender, System.EventArgs e)
        {
            if ((this.StyleListChangedEvent != null))
            {
                this.StyleListChangedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes FieldLinkClicked handlers with the same argument object for each, so changes one
        /// handler makes to it are seen by the next.
        /// </summary>
        internal void RaiseOnFieldLinkClicked(object sender, _DTX4OLEEvents_FieldLinkClickedEvent e)
        {
            if ((this.FieldLinkClickedEvent != null))
            {
                this.FieldLinkClickedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes HeaderFooterDeactivated handlers; a throwing handler stops the remaining ones.
        /// </summary>
        internal void RaiseOnHeaderFooterDeactivated(object sender, _DTX4OLEEvents_HeaderFooterDeactivatedEvent e)
        {
            if ((this.HeaderFooterDeactivatedEvent != null))
            {
                this.HeaderFooterDeactivatedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes HeaderFooterActivated handlers in the order they were added.
        /// </summary>
        internal void RaiseOnHeaderFooterActivated(object sender, _DTX4OLEEvents_HeaderFooterActivatedEvent e)
        {
            if ((this.HeaderFooterActivatedEvent != null))
            {
                this.HeaderFooterActivatedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes TableDeleted handlers with the given argument object, unchanged.
        /// </summary>
        internal void RaiseOnTableDeleted(object sender, _DTX4OLEEvents_TableDeletedEvent e)
        {
            if ((this.TableDeletedEvent != null))
            {
                this.TableDeletedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes TableCreated handlers; nothing runs while the list is null.
        /// </summary>
        internal void RaiseOnTableCreated(object sender, _DTX4OLEEvents_TableCreatedEvent e)
        {
            if ((this.TableCreatedEvent != null))
            {
                this.TableCreatedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ViewWordDblClicked handlers in the order they were added.
        /// </summary>
        internal void RaiseOnViewWordDblClicked(object sender, _DTX4OLEEvents_ViewWordDblClickedEvent e)
        {
            if ((this.ViewWordDblClickedEvent != null))
            {
                this.ViewWordDblClickedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ViewClicked handlers; ClickEvent and Control.Click handlers are not run from
        /// here.
        /// </summary>
        internal void RaiseOnViewClicked(object sender, _DTX4OLEEvents_ViewClickedEvent e)
        {
            if ((this.ViewClickedEvent != null))
            {
                this.ViewClickedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes KeyStateChange handlers with plain EventArgs.
        /// </summary>
        internal void RaiseOnKeyStateChange(object sender, System.EventArgs e)
        {
            if ((this.KeyStateChangeEvent != null))
            {
                this.KeyStateChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes AutoScroll handlers in the order they were added.
        /// </summary>
        internal void RaiseOnAutoScroll(object sender, System.EventArgs e)
        {
            if ((this.AutoScrollEvent != null))
            {
                this.AutoScrollEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes CaretOutBottom handlers only; the CaretOut list is separate and not run from
        /// here.
        /// </summary>
        internal void RaiseOnCaretOutBottom(object sender, System.EventArgs e)
        {
            if ((this.CaretOutBottomEvent != null))
            {
                this.CaretOutBottomEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes CaretOutRight handlers only.
        /// </summary>
        internal void RaiseOnCaretOutRight(object sender, System.EventArgs e)
        {
            if ((this.CaretOutRightEvent != null))
            {
                this.CaretOutRightEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes CaretOutTop handlers only.
        /// </summary>
        internal void RaiseOnCaretOutTop(object sender, System.EventArgs e)
        {
            if ((this.CaretOutTopEvent != null))
            {
                this.CaretOutTopEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes CaretOutLeft handlers only.
        /// </summary>
        internal void RaiseOnCaretOutLeft(object sender, System.EventArgs e)
        {
            if ((this.CaretOutLeftEvent != null))
            {
                this.CaretOutLeftEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes CaretOut handlers only; the four directional lists are not run from here.
        /// </summary>
        internal void RaiseOnCaretOut(object sender, System.EventArgs e)
        {
            if ((this.CaretOutEvent != null))
            {
                this.CaretOutEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ParagraphFormatChange handlers with plain EventArgs.
        /// </summary>
        internal void RaiseOnParagraphFormatChange(object sender, System.EventArgs e)
        {
            if ((this.ParagraphFormatChangeEvent != null))
            {
                this.ParagraphFormatChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ParagraphChange handlers in the order they were added.
        /// </summary>
        internal void RaiseOnParagraphChange(object sender, System.EventArgs e)
        {
            if ((this.ParagraphChangeEvent != null))
            {
                this.ParagraphChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes PageFormatChange handlers; nothing runs while the list is null.
        /// </summary>
        internal void RaiseOnPageFormatChange(object sender, System.EventArgs e)
        {
            if ((this.PageFormatChangeEvent != null))
            {
                this.PageFormatChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes CharFormatChange handlers with plain EventArgs.
        /// </summary>
        internal void RaiseOnCharFormatChange(object sender, System.EventArgs e)
        {
            if ((this.CharFormatChangeEvent != null))
            {
                this.CharFormatChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes Zoomed handlers; this is the only code in the class that raises that event.
        /// </summary>
        internal void RaiseOnZoomed(object sender, System.EventArgs e)
        {
            if ((this.ZoomedEvent != null))
            {
                this.ZoomedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes VExpand handlers in the order they were added.
        /// </summary>
        internal void RaiseOnVExpand(object sender, System.EventArgs e)
        {
            if ((this.VExpandEvent != null))
            {
                this.VExpandEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes HExpand handlers in the order they were added.
        /// </summary>
        internal void RaiseOnHExpand(object sender, System.EventArgs e)
        {
            if ((this.HExpandEvent != null))
            {
                this.HExpandEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes FieldLeft handlers with the given argument object, shared across the list.
        /// </summary>
        internal void RaiseOnFieldLeft(object sender, _DTX4OLEEvents_FieldLeftEvent e)
        {
            if ((this.FieldLeftEvent != null))
            {
                this.FieldLeftEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes FieldEntered handlers with the given argument object, shared across the list.
        /// </summary>
        internal void RaiseOnFieldEntered(object sender, _DTX4OLEEvents_FieldEnteredEvent e)
        {
            if ((this.FieldEnteredEvent != null))
            {
                this.FieldEnteredEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes AutoLink handlers with plain EventArgs.
        /// </summary>
        internal void RaiseOnAutoLink(object sender, System.EventArgs e)
        {
            if ((this.AutoLinkEvent != null))
            {
                this.AutoLinkEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectScrollOut handlers with the given argument object.
        /// </summary>
        internal void RaiseOnObjectScrollOut(object sender, _DTX4OLEEvents_ObjectScrollOutEvent e)
        {
            if ((this.ObjectScrollOutEvent != null))
            {
                this.ObjectScrollOutEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectGethWnd handlers with one shared argument object; whatever the last
        /// handler leaves in it is what the caller sees afterwards.
        /// </summary>
        internal void RaiseOnObjectGethWnd(object sender, _DTX4OLEEvents_ObjectGethWndEvent e)
        {
            if ((this.ObjectGethWndEvent != null))
            {
                this.ObjectGethWndEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectSetData handlers with one shared argument object.
        /// </summary>
        internal void RaiseOnObjectSetData(object sender, _DTX4OLEEvents_ObjectSetDataEvent e)
        {
            if ((this.ObjectSetDataEvent != null))
            {
                this.ObjectSetDataEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectGetData handlers with one shared argument object, so later handlers see
        /// earlier changes to it.
        /// </summary>
        internal void RaiseOnObjectGetData(object sender, _DTX4OLEEvents_ObjectGetDataEvent e)
        {
            if ((this.ObjectGetDataEvent != null))
            {
                this.ObjectGetDataEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectPrint handlers in the order they were added.
        /// </summary>
        internal void RaiseOnObjectPrint(object sender, _DTX4OLEEvents_ObjectPrintEvent e)
        {
            if ((this.ObjectPrintEvent != null))
            {
                this.ObjectPrintEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectGetZoom handlers with one shared argument object.
        /// </summary>
        internal void RaiseOnObjectGetZoom(object sender, _DTX4OLEEvents_ObjectGetZoomEvent e)
        {
            if ((this.ObjectGetZoomEvent != null))
            {
                this.ObjectGetZoomEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectSetZoom handlers with the given argument object.
        /// </summary>
        internal void RaiseOnObjectSetZoom(object sender, _DTX4OLEEvents_ObjectSetZoomEvent e)
        {
            if ((this.ObjectSetZoomEvent != null))
            {
                this.ObjectSetZoomEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ConnectTools handlers with plain EventArgs.
        /// </summary>
        internal void RaiseOnConnectTools(object sender, System.EventArgs e)
        {
            if ((this.ConnectToolsEvent != null))
            {
                this.ConnectToolsEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectCreated handlers; ObjectInsertFixed and ObjectInsertAsChar do not call
        /// this themselves.
        /// </summary>
        internal void RaiseOnObjectCreated(object sender, _DTX4OLEEvents_ObjectCreatedEvent e)
        {
            if ((this.ObjectCreatedEvent != null))
            {
                this.ObjectCreatedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectDeleted handlers; ObjectDelete does not call this itself.
        /// </summary>
        internal void RaiseOnObjectDeleted(object sender, _DTX4OLEEvents_ObjectDeletedEvent e)
        {
            if ((this.ObjectDeletedEvent != null))
            {
                this.ObjectDeletedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes Error handlers with the given argument object. Raising the event does not throw
        /// unless a handler does.
        /// </summary>
        internal void RaiseOnError(object sender, _DTX4OLEEvents_ErrorEvent e)
        {
            if ((this.ErrorEvent != null))
            {
                this.ErrorEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectDblClicked handlers in the order they were added.
        /// </summary>
        internal void RaiseOnObjectDblClicked(object sender, _DTX4OLEEvents_ObjectDblClickedEvent e)
        {
            if ((this.ObjectDblClickedEvent != null))
            {
                this.ObjectDblClickedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the ClickEvent list only; Control.Click handlers are not run from here.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.ClickEventEvent != null))
            {
                this.ClickEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectSized handlers with the given argument object.
        /// </summary>
        internal void RaiseOnObjectSized(object sender, _DTX4OLEEvents_ObjectSizedEvent e)
        {
            if ((this.ObjectSizedEvent != null))
            {
                this.ObjectSizedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectMoved handlers with the given argument object.
        /// </summary>
        internal void RaiseOnObjectMoved(object sender, _DTX4OLEEvents_ObjectMovedEvent e)
        {
            if ((this.ObjectMovedEvent != null))
            {
                this.ObjectMovedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes ObjectClicked handlers in the order they were added.
        /// </summary>
        internal void RaiseOnObjectClicked(object sender, _DTX4OLEEvents_ObjectClickedEvent e)
        {
            if ((this.ObjectClickedEvent != null))
            {
                this.ObjectClickedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes FieldSetCursor handlers with the given argument object.
        /// </summary>
        internal void RaiseOnFieldSetCursor(object sender, _DTX4OLEEvents_FieldSetCursorEvent e)
        {
            if ((this.FieldSetCursorEvent != null))
            {
                this.FieldSetCursorEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes FieldDeleted handlers; FieldDelete does not call this itself.
        /// </summary>
        internal void RaiseOnFieldDeleted(object sender, _DTX4OLEEvents_FieldDeletedEvent e)
        {
            if ((this.FieldDeletedEvent != null))
            {
                this.FieldDeletedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes FieldDblClicked handlers in the order they were added.
        /// </summary>
        internal void RaiseOnFieldDblClicked(object sender, _DTX4OLEEvents_FieldDblClickedEvent e)
        {
            if ((this.FieldDblClickedEvent != null))
            {
                this.FieldDblClickedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes FieldCreated handlers; FieldInsert does not call this itself.
        /// </summary>
        internal void RaiseOnFieldCreated(object sender, _DTX4OLEEvents_FieldCreatedEvent e)
        {
            if ((this.FieldCreatedEvent != null))
            {
                this.FieldCreatedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes FieldClicked handlers with the given argument object.
        /// </summary>
        internal void RaiseOnFieldClicked(object sender, _DTX4OLEEvents_FieldClickedEvent e)
        {
            if ((this.FieldClickedEvent != null))
            {
                this.FieldClickedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes FieldChanged handlers; the Change list is separate and not run from here.
        /// </summary>
        internal void RaiseOnFieldChanged(object sender, _DTX4OLEEvents_FieldChangedEvent e)
        {
            if ((this.FieldChangedEvent != null))
            {
                this.FieldChangedEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the MouseUpEvent list only; Control.MouseUp handlers are not run from here.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, _DTX4OLEEvents_MouseUpEvent e)
        {
            if ((this.MouseUpEventEvent != null))
            {
                this.MouseUpEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the MouseMoveEvent list only, separate from Control.MouseMove.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, _DTX4OLEEvents_MouseMoveEvent e)
        {
            if ((this.MouseMoveEventEvent != null))
            {
                this.MouseMoveEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the MouseDownEvent list only, separate from Control.MouseDown.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, _DTX4OLEEvents_MouseDownEvent e)
        {
            if ((this.MouseDownEventEvent != null))
            {
                this.MouseDownEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the KeyUpEvent list only, separate from Control.KeyUp.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, _DTX4OLEEvents_KeyUpEvent e)
        {
            if ((this.KeyUpEventEvent != null))
            {
                this.KeyUpEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the KeyPressEvent list only, separate from Control.KeyPress.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, _DTX4OLEEvents_KeyPressEvent e)
        {
            if ((this.KeyPressEventEvent != null))
            {
                this.KeyPressEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes the KeyDownEvent list only, separate from Control.KeyDown.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, _DTX4OLEEvents_KeyDownEvent e)
        {
            if ((this.KeyDownEventEvent != null))
            {
                this.KeyDownEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes SizeEvent handlers with plain EventArgs.
        /// </summary>
        internal void RaiseOnSizeEvent(object sender, System.EventArgs e)
        {
            if ((this.SizeEventEvent != null))
            {
                this.SizeEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes MoveEvent handlers; Control.Move handlers are not run from here.
        /// </summary>
        internal void RaiseOnMoveEvent(object sender, System.EventArgs e)
        {
            if ((this.MoveEventEvent != null))
            {
                this.MoveEventEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes PosChange handlers in the order they were added.
        /// </summary>
        internal void RaiseOnPosChange(object sender, System.EventArgs e)
        {
            if ((this.PosChangeEvent != null))
            {
                this.PosChangeEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes VScroll handlers with plain EventArgs.
        /// </summary>
        internal void RaiseOnVScroll(object sender, System.EventArgs e)
        {
            if ((this.VScrollEvent != null))
            {
                this.VScrollEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes HScroll handlers with plain EventArgs.
        /// </summary>
        internal void RaiseOnHScroll(object sender, System.EventArgs e)
        {
            if ((this.HScrollEvent != null))
            {
                this.HScrollEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes DblClick handlers; Control.DoubleClick handlers are not run from here.
        /// </summary>
        internal void RaiseOnDblClick(object sender, System.EventArgs e)
        {
            if ((this.DblClickEvent != null))
            {
                this.DblClickEvent(sender, e);
            }
        }
        
        /// <summary>
        /// Invokes Change handlers, the default event's list, with plain EventArgs; nothing runs
        /// while it is null.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e)
        {
            if ((this.ChangeEvent != null))
            {
                this.ChangeEvent(sender, e);
            }
        }
    }
}
