/*
 * Hosts a registered ActiveX control in Windows Forms by deriving from AxHost and giving it the
 * control's class id, and exposes the control's document, selection, font, table, field, image and
 * print members. Once AxHost has created the control, AttachInterfaces casts it to the
 * Tx4oleLib._DTX4OLE interface and stores it in ocx, which the properties and methods read. While
 * ocx is null they throw InvalidActiveXStateException, except Enabled, BackColor and ForeColor,
 * which fall back to the Control base values. CreateSink connects the control's _DTX4OLEEvents
 * connection point to an AxNorvoZoEventMulticaster built around this instance. The internal
 * RaiseOn methods turn those callbacks into ordinary .NET events. The shorter overloads fill
 * omitted optional COM arguments with Missing.Value through reflection.
 */
namespace AxTx4oleLib
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// DefaultEvent makes Change the event the Windows Forms designer picks when the control is
    /// double-clicked. ClsidAttribute carries the same class id string that the constructor passes
    /// to AxHost, so both name one COM class. DesignTimeVisible lets the wrapper show in the
    /// designer tray and toolbox.
    /// </summary>
    [DefaultEvent("Change"),
     DesignTimeVisible(true),
     AxHost.ClsidAttribute("{ab949ac1-ec97-11d9-9e2b-004005a9abd2}")]
    public class AxNorvoZo : AxHost
    {
        /// <summary>
        /// The control's dispatch interface, assigned only in AttachInterfaces. It stays null until
        /// AxHost has created the control. It also stays null if the cast there throws, because
        /// that exception is swallowed. The properties and methods below test it before calling
        /// through.
        /// </summary>
        private Tx4oleLib._DTX4OLE ocx;
        /// <summary>
        /// Sink object built in CreateSink around this instance and registered with the control's
        /// connection point. Nothing in this class replaces or clears it after DetachSink runs.
        /// </summary>
        private AxNorvoZoEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle for the connection-point registration made in CreateSink; DetachSink calls
        /// Disconnect on it to stop event delivery. It remains null if CreateSink threw before the
        /// cookie was constructed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Hands the class id string to AxHost, which creates the COM object later as part of its
        /// own state changes rather than in this constructor. AttachInterfaces has therefore not
        /// run yet, and ocx is still null when construction finishes.
        /// </summary>
        public AxNorvoZo()
            : base("ab949ac1-ec97-11d9-9e2b-004005a9abd2")
        {
            // Registers AboutBox as the callback AxHost uses for its about-box command, so that
            // command forwards to the control's own AboutBox. Before the control is attached, it
            // throws InvalidActiveXStateException.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Keeps the inherited Windows Forms flag and the control's own flag in step. The getter
        /// asks the control only when ocx exists and AxHost's PropsValid reports that properties
        /// can be read; otherwise it returns the inherited value. Hidden stops the designer from
        /// writing this property into generated code.
        /// </summary>
        [DispId(-514)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override bool Enabled
        {
            // Example: before creation ocx is null, so the && short-circuits and base.Enabled is
            // returned without any COM call. Once the control is attached and valid, its value is
            // returned even if base.Enabled differs.
            get => ocx != null && PropsValid() ? ocx.Enabled : base.Enabled;
            set
            {
                // The base value is written first and unconditionally, so the inherited state
                // follows the new value even when no control exists yet.
                base.Enabled = value;
                // Without a control, the value lives only in the base class; nothing in this class
                // replays it into the control when it is attached later.
                if (ocx != null)
                    ocx.Enabled = value;
            }
        }

        /// <summary>
        /// Uses the same pattern as Enabled, plus a conversion in each direction between
        /// System.Drawing.Color and the control's 32-bit OLE color value, as the ComAliasName of
        /// System.UInt32 indicates.
        /// </summary>
        [DispId(-501)]
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color BackColor
        {
            // GetColorFromOleColor is AxHost's translator from an OLE color to Color. An OLE color
            // keeps red in its low byte, so a control value of 0x000000FF comes back as Color.Red.
            // With no control, or when PropsValid is false, the stored base BackColor is returned
            // instead.
            get => ocx != null && PropsValid() ? GetColorFromOleColor(ocx.BackColor) : base.BackColor;
            set
            {
                // Writing the base first means that, when ocx is null, the value is not lost: the
                // getter returns it unchanged from the base class until a control exists.
                base.BackColor = value;
                // GetOleColorFromColor converts the other way before the value is stored in the
                // control; Color.Red is sent as 0x000000FF.
                if (ocx != null)
                    ocx.BackColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Mirrors BackColor for the text color. It reads from the control when the control is
        /// attached and valid, and otherwise from the base class. On set, it stores the value in
        /// the base class and then, converted to an OLE color, in the control.
        /// </summary>
        [DispId(-513)]
        [ComAliasName("System.UInt32")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color ForeColor
        {
            get => ocx != null && PropsValid() ? GetColorFromOleColor(ocx.ForeColor) : base.ForeColor;
            set
            {
                // Same order as BackColor: base first, then the control only if ocx is set.
                base.ForeColor = value;
                if (ocx != null)
                    ocx.ForeColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Window handle as reported by the control itself, typed as a 32-bit int; it is distinct
        /// from the Handle property AxHost inherits from Control. Browsable(false) keeps it out of
        /// the property grid. Unlike Enabled, there is no base fallback, so it throws before the
        /// control exists.
        /// </summary>
        [DispId(-515)]
        [ComAliasName("System.Int32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual int hWnd
        {
            // ocx?.hWnd yields a nullable int that is null only when ocx is null; ?? then throws
            // with the property name and PropertyGet, so the exception identifies which access
            // failed.
            get => ocx?.hWnd ?? throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
            // The parenthesized ocx ?? throw resolves to the live interface or throws with
            // PropertySet before any assignment, so a value set while the control is missing is
            // not stored anywhere.
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet)).hWnd = value;
        }

        /// <summary>
        /// Begins the long run of forwarding properties. Each getter and setter reads or writes the
        /// same-named member of ocx, with no caching, conversion or range checking, so values the
        /// control does not accept are left for the control to reject.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TabKey
        {
            // For value types, ?. lifts the result to bool?, and only a null ocx can produce null.
            // That makes the ?? throw an attached-check here, while a genuine false from the
            // control is returned as false.
            get => ocx?.TabKey ?? throw new AxHost.InvalidActiveXStateException("TabKey", AxHost.ActiveXInvokeKind.PropertyGet);
            // The setter cannot use ?. on an assignment target, so it resolves the interface with
            // ocx ?? throw first and then assigns through it.
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TabKey", AxHost.ActiveXInvokeKind.PropertySet)).TabKey = value;
        }

        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FormatSelection
        {
            get => ocx?.FormatSelection ?? throw new AxHost.InvalidActiveXStateException("FormatSelection", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FormatSelection", AxHost.ActiveXInvokeKind.PropertySet)).FormatSelection = value;
        }

        /// <summary>
        /// String members use (ocx ?? throw).Member instead of ocx?.Member ?? throw. With the
        /// second form, a null string returned by a live control would also hit the throw and be
        /// reported as a missing control. This form is kept for each string- or object-typed member
        /// below.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string VTSpellDictionary
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("VTSpellDictionary", AxHost.ActiveXInvokeKind.PropertyGet)).VTSpellDictionary;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("VTSpellDictionary", AxHost.ActiveXInvokeKind.PropertySet)).VTSpellDictionary = value;
        }

        /// <summary>
        /// Many settings are exposed as short codes rather than enums. The wrapper passes the
        /// number through unchanged, so the accepted values are whatever the control defines, and
        /// nothing here checks them.
        /// </summary>
        [DispId(4)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BorderStyle
        {
            get => ocx?.BorderStyle ?? throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet)).BorderStyle = value;
        }

        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BackStyle
        {
            get => ocx?.BackStyle ?? throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet)).BackStyle = value;
        }

        /// <summary>
        /// The font flags are short codes rather than bool; each is forwarded as its own call, so
        /// changing bold and italic takes two separate round trips into the control.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FontBold
        {
            get => ocx?.FontBold ?? throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertySet)).FontBold = value;
        }

        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FontItalic
        {
            get => ocx?.FontItalic ?? throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertySet)).FontItalic = value;
        }

        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FontName
        {
            // FontName follows the string form: a null name returned by the control reaches the
            // caller as null instead of turning into an exception.
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertyGet)).FontName;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertySet)).FontName = value;
        }

        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FontSize
        {
            get => ocx?.FontSize ?? throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertySet)).FontSize = value;
        }

        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FontStrikethru
        {
            get => ocx?.FontStrikethru ?? throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertySet)).FontStrikethru = value;
        }

        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FontUnderline
        {
            get => ocx?.FontUnderline ?? throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertySet)).FontUnderline = value;
        }

        /// <summary>
        /// PageWidth, PageHeight and the four margins are independent int forwarders; the wrapper
        /// does not relate them to each other or check that the margins fit within the page size.
        /// </summary>
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PageWidth
        {
            get => ocx?.PageWidth ?? throw new AxHost.InvalidActiveXStateException("PageWidth", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("PageWidth", AxHost.ActiveXInvokeKind.PropertySet)).PageWidth = value;
        }

        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PageHeight
        {
            get => ocx?.PageHeight ?? throw new AxHost.InvalidActiveXStateException("PageHeight", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("PageHeight", AxHost.ActiveXInvokeKind.PropertySet)).PageHeight = value;
        }

        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ScrollBars
        {
            get => ocx?.ScrollBars ?? throw new AxHost.InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ScrollBars", AxHost.ActiveXInvokeKind.PropertySet)).ScrollBars = value;
        }

        /// <summary>
        /// Named CtlText because Control, which AxHost derives from, already declares a Text
        /// property. This one reads and writes the control's own Text member and leaves the
        /// inherited Text untouched. Its exceptions name CtlText, not Text.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CtlText
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertyGet)).Text;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("CtlText", AxHost.ActiveXInvokeKind.PropertySet)).Text = value;
        }

        [DispId(16)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Alignment
        {
            get => ocx?.Alignment ?? throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("Alignment", AxHost.ActiveXInvokeKind.PropertySet)).Alignment = value;
        }

        [DispId(17)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FrameDistance
        {
            get => ocx?.FrameDistance ?? throw new AxHost.InvalidActiveXStateException("FrameDistance", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FrameDistance", AxHost.ActiveXInvokeKind.PropertySet)).FrameDistance = value;
        }

        [DispId(18)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FrameLineWidth
        {
            get => ocx?.FrameLineWidth ?? throw new AxHost.InvalidActiveXStateException("FrameLineWidth", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FrameLineWidth", AxHost.ActiveXInvokeKind.PropertySet)).FrameLineWidth = value;
        }

        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FrameStyle
        {
            get => ocx?.FrameStyle ?? throw new AxHost.InvalidActiveXStateException("FrameStyle", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FrameStyle", AxHost.ActiveXInvokeKind.PropertySet)).FrameStyle = value;
        }

        /// <summary>
        /// ScrollPosX and ScrollPosY each make their own call into the control; the wrapper does
        /// not combine or clamp them.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScrollPosX
        {
            get => ocx?.ScrollPosX ?? throw new AxHost.InvalidActiveXStateException("ScrollPosX", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ScrollPosX", AxHost.ActiveXInvokeKind.PropertySet)).ScrollPosX = value;
        }

        [DispId(21)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ScrollPosY
        {
            get => ocx?.ScrollPosY ?? throw new AxHost.InvalidActiveXStateException("ScrollPosY", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ScrollPosY", AxHost.ActiveXInvokeKind.PropertySet)).ScrollPosY = value;
        }

        /// <summary>
        /// Each margin is read and written by its own dispatch call; setting one margin does not
        /// touch the others in this wrapper.
        /// </summary>
        [DispId(22)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PageMarginL
        {
            get => ocx?.PageMarginL ?? throw new AxHost.InvalidActiveXStateException("PageMarginL", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("PageMarginL", AxHost.ActiveXInvokeKind.PropertySet)).PageMarginL = value;
        }

        [DispId(23)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PageMarginT
        {
            get => ocx?.PageMarginT ?? throw new AxHost.InvalidActiveXStateException("PageMarginT", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("PageMarginT", AxHost.ActiveXInvokeKind.PropertySet)).PageMarginT = value;
        }

        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PageMarginR
        {
            get => ocx?.PageMarginR ?? throw new AxHost.InvalidActiveXStateException("PageMarginR", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("PageMarginR", AxHost.ActiveXInvokeKind.PropertySet)).PageMarginR = value;
        }

        [DispId(25)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PageMarginB
        {
            get => ocx?.PageMarginB ?? throw new AxHost.InvalidActiveXStateException("PageMarginB", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("PageMarginB", AxHost.ActiveXInvokeKind.PropertySet)).PageMarginB = value;
        }

        [DispId(26)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PrintDevice
        {
            get => ocx?.PrintDevice ?? throw new AxHost.InvalidActiveXStateException("PrintDevice", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("PrintDevice", AxHost.ActiveXInvokeKind.PropertySet)).PrintDevice = value;
        }

        [DispId(27)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ControlChars
        {
            get => ocx?.ControlChars ?? throw new AxHost.InvalidActiveXStateException("ControlChars", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ControlChars", AxHost.ActiveXInvokeKind.PropertySet)).ControlChars = value;
        }

        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool HideSelection
        {
            get => ocx?.HideSelection ?? throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertySet)).HideSelection = value;
        }

        [DispId(29)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool InsertionMode
        {
            get => ocx?.InsertionMode ?? throw new AxHost.InvalidActiveXStateException("InsertionMode", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("InsertionMode", AxHost.ActiveXInvokeKind.PropertySet)).InsertionMode = value;
        }

        /// <summary>
        /// SelLength and SelStart are set independently; the wrapper does not combine them, so a
        /// caller that sets both makes two calls in whatever order it chooses.
        /// </summary>
        [DispId(30)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelLength
        {
            get => ocx?.SelLength ?? throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("SelLength", AxHost.ActiveXInvokeKind.PropertySet)).SelLength = value;
        }

        [DispId(31)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int SelStart
        {
            get => ocx?.SelStart ?? throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("SelStart", AxHost.ActiveXInvokeKind.PropertySet)).SelStart = value;
        }

        [DispId(32)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string SelText
        {
            // Returns the selected text as the control reports it; a null from the control is
            // passed back as null because of the string form used here.
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertyGet)).SelText;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("SelText", AxHost.ActiveXInvokeKind.PropertySet)).SelText = value;
        }

        [DispId(33)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ClipChildren
        {
            get => ocx?.ClipChildren ?? throw new AxHost.InvalidActiveXStateException("ClipChildren", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ClipChildren", AxHost.ActiveXInvokeKind.PropertySet)).ClipChildren = value;
        }

        [DispId(34)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ClipSiblings
        {
            get => ocx?.ClipSiblings ?? throw new AxHost.InvalidActiveXStateException("ClipSiblings", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ClipSiblings", AxHost.ActiveXInvokeKind.PropertySet)).ClipSiblings = value;
        }

        [DispId(35)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short SizeMode
        {
            get => ocx?.SizeMode ?? throw new AxHost.InvalidActiveXStateException("SizeMode", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("SizeMode", AxHost.ActiveXInvokeKind.PropertySet)).SizeMode = value;
        }

        [DispId(36)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Language
        {
            get => ocx?.Language ?? throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("Language", AxHost.ActiveXInvokeKind.PropertySet)).Language = value;
        }

        [DispId(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ViewMode
        {
            get => ocx?.ViewMode ?? throw new AxHost.InvalidActiveXStateException("ViewMode", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ViewMode", AxHost.ActiveXInvokeKind.PropertySet)).ViewMode = value;
        }

        /// <summary>
        /// PrintOffset and the other print settings are stored in the control only; this wrapper
        /// keeps no copy to restore later.
        /// </summary>
        [DispId(38)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintOffset
        {
            get => ocx?.PrintOffset ?? throw new AxHost.InvalidActiveXStateException("PrintOffset", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("PrintOffset", AxHost.ActiveXInvokeKind.PropertySet)).PrintOffset = value;
        }

        [DispId(39)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ZoomFactor
        {
            get => ocx?.ZoomFactor ?? throw new AxHost.InvalidActiveXStateException("ZoomFactor", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ZoomFactor", AxHost.ActiveXInvokeKind.PropertySet)).ZoomFactor = value;
        }

        /// <summary>
        /// FieldCurrent, like TabCurrent and ObjectCurrent, is a short id passed straight through;
        /// the wrapper does not check it against the ids the control has issued.
        /// </summary>
        [DispId(40)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FieldCurrent
        {
            get => ocx?.FieldCurrent ?? throw new AxHost.InvalidActiveXStateException("FieldCurrent", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FieldCurrent", AxHost.ActiveXInvokeKind.PropertySet)).FieldCurrent = value;
        }

        [DispId(41)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FieldChangeable
        {
            get => ocx?.FieldChangeable ?? throw new AxHost.InvalidActiveXStateException("FieldChangeable", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FieldChangeable", AxHost.ActiveXInvokeKind.PropertySet)).FieldChangeable = value;
        }

        [DispId(42)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool FieldDeleteable
        {
            get => ocx?.FieldDeleteable ?? throw new AxHost.InvalidActiveXStateException("FieldDeleteable", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FieldDeleteable", AxHost.ActiveXInvokeKind.PropertySet)).FieldDeleteable = value;
        }

        [DispId(43)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FieldText
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("FieldText", AxHost.ActiveXInvokeKind.PropertyGet)).FieldText;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FieldText", AxHost.ActiveXInvokeKind.PropertySet)).FieldText = value;
        }

        [DispId(44)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TabCurrent
        {
            get => ocx?.TabCurrent ?? throw new AxHost.InvalidActiveXStateException("TabCurrent", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TabCurrent", AxHost.ActiveXInvokeKind.PropertySet)).TabCurrent = value;
        }

        [DispId(45)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TabType
        {
            get => ocx?.TabType ?? throw new AxHost.InvalidActiveXStateException("TabType", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TabType", AxHost.ActiveXInvokeKind.PropertySet)).TabType = value;
        }

        [DispId(46)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int TabPos
        {
            get => ocx?.TabPos ?? throw new AxHost.InvalidActiveXStateException("TabPos", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TabPos", AxHost.ActiveXInvokeKind.PropertySet)).TabPos = value;
        }

        [DispId(47)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short BaseLine
        {
            get => ocx?.BaseLine ?? throw new AxHost.InvalidActiveXStateException("BaseLine", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("BaseLine", AxHost.ActiveXInvokeKind.PropertySet)).BaseLine = value;
        }

        [DispId(48)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LineSpacing
        {
            get => ocx?.LineSpacing ?? throw new AxHost.InvalidActiveXStateException("LineSpacing", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("LineSpacing", AxHost.ActiveXInvokeKind.PropertySet)).LineSpacing = value;
        }

        [DispId(49)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PrintZoom
        {
            get => ocx?.PrintZoom ?? throw new AxHost.InvalidActiveXStateException("PrintZoom", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("PrintZoom", AxHost.ActiveXInvokeKind.PropertySet)).PrintZoom = value;
        }

        [DispId(50)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string RTFSelText
        {
            // RTFSelText is a plain string in both directions; the wrapper neither builds nor
            // parses the markup it carries.
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("RTFSelText", AxHost.ActiveXInvokeKind.PropertyGet)).RTFSelText;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("RTFSelText", AxHost.ActiveXInvokeKind.PropertySet)).RTFSelText = value;
        }

        [DispId(51)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ImageFilters
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageFilters", AxHost.ActiveXInvokeKind.PropertyGet)).ImageFilters;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageFilters", AxHost.ActiveXInvokeKind.PropertySet)).ImageFilters = value;
        }

        [DispId(52)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ImageFilename
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageFilename", AxHost.ActiveXInvokeKind.PropertyGet)).ImageFilename;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageFilename", AxHost.ActiveXInvokeKind.PropertySet)).ImageFilename = value;
        }

        [DispId(53)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short LineSpacingT
        {
            get => ocx?.LineSpacingT ?? throw new AxHost.InvalidActiveXStateException("LineSpacingT", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("LineSpacingT", AxHost.ActiveXInvokeKind.PropertySet)).LineSpacingT = value;
        }

        [DispId(54)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ObjectCurrent
        {
            get => ocx?.ObjectCurrent ?? throw new AxHost.InvalidActiveXStateException("ObjectCurrent", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ObjectCurrent", AxHost.ActiveXInvokeKind.PropertySet)).ObjectCurrent = value;
        }

        /// <summary>
        /// StatusBarHandle, RulerHandle and ButtonBarHandle are plain int values forwarded to the
        /// control; the wrapper neither holds nor validates them.
        /// </summary>
        [DispId(55)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int StatusBarHandle
        {
            get => ocx?.StatusBarHandle ?? throw new AxHost.InvalidActiveXStateException("StatusBarHandle", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("StatusBarHandle", AxHost.ActiveXInvokeKind.PropertySet)).StatusBarHandle = value;
        }

        [DispId(56)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int RulerHandle
        {
            get => ocx?.RulerHandle ?? throw new AxHost.InvalidActiveXStateException("RulerHandle", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("RulerHandle", AxHost.ActiveXInvokeKind.PropertySet)).RulerHandle = value;
        }

        [DispId(57)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ButtonBarHandle
        {
            get => ocx?.ButtonBarHandle ?? throw new AxHost.InvalidActiveXStateException("ButtonBarHandle", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ButtonBarHandle", AxHost.ActiveXInvokeKind.PropertySet)).ButtonBarHandle = value;
        }

        [DispId(58)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ObjectScaleX
        {
            get => ocx?.ObjectScaleX ?? throw new AxHost.InvalidActiveXStateException("ObjectScaleX", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ObjectScaleX", AxHost.ActiveXInvokeKind.PropertySet)).ObjectScaleX = value;
        }

        [DispId(59)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ObjectScaleY
        {
            get => ocx?.ObjectScaleY ?? throw new AxHost.InvalidActiveXStateException("ObjectScaleY", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ObjectScaleY", AxHost.ActiveXInvokeKind.PropertySet)).ObjectScaleY = value;
        }

        [DispId(60)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ObjectTextflow
        {
            get => ocx?.ObjectTextflow ?? throw new AxHost.InvalidActiveXStateException("ObjectTextflow", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ObjectTextflow", AxHost.ActiveXInvokeKind.PropertySet)).ObjectTextflow = value;
        }

        [DispId(61)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ObjectSizeMode
        {
            get => ocx?.ObjectSizeMode ?? throw new AxHost.InvalidActiveXStateException("ObjectSizeMode", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ObjectSizeMode", AxHost.ActiveXInvokeKind.PropertySet)).ObjectSizeMode = value;
        }

        [DispId(62)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ImageSaveMode
        {
            get => ocx?.ImageSaveMode ?? throw new AxHost.InvalidActiveXStateException("ImageSaveMode", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageSaveMode", AxHost.ActiveXInvokeKind.PropertySet)).ImageSaveMode = value;
        }

        [DispId(63)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ImageDisplayMode
        {
            get => ocx?.ImageDisplayMode ?? throw new AxHost.InvalidActiveXStateException("ImageDisplayMode", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageDisplayMode", AxHost.ActiveXInvokeKind.PropertySet)).ImageDisplayMode = value;
        }

        [DispId(64)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintColors
        {
            get => ocx?.PrintColors ?? throw new AxHost.InvalidActiveXStateException("PrintColors", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("PrintColors", AxHost.ActiveXInvokeKind.PropertySet)).PrintColors = value;
        }

        /// <summary>
        /// Exposed as CtlEditMode but forwards to the control's EditMode member in both directions.
        /// The exceptions carry the wrapper's name CtlEditMode, so error messages match what
        /// callers typed.
        /// </summary>
        [DispId(65)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CtlEditMode
        {
            get => ocx?.EditMode ?? throw new AxHost.InvalidActiveXStateException("CtlEditMode", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("CtlEditMode", AxHost.ActiveXInvokeKind.PropertySet)).EditMode = value;
        }

        [DispId(66)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short MousePointer
        {
            get => ocx?.MousePointer ?? throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet)).MousePointer = value;
        }

        [DispId(67)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int NextWindow
        {
            get => ocx?.NextWindow ?? throw new AxHost.InvalidActiveXStateException("NextWindow", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("NextWindow", AxHost.ActiveXInvokeKind.PropertySet)).NextWindow = value;
        }

        /// <summary>
        /// CanUndo and CanRedo are typed short, unlike CanCopy and CanPaste, which are bool. The
        /// number is returned as the control reports it, without conversion to a flag.
        /// </summary>
        [DispId(68)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CanUndo
        {
            get => ocx?.CanUndo ?? throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("CanUndo", AxHost.ActiveXInvokeKind.PropertySet)).CanUndo = value;
        }

        [DispId(69)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short CanRedo
        {
            get => ocx?.CanRedo ?? throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("CanRedo", AxHost.ActiveXInvokeKind.PropertySet)).CanRedo = value;
        }

        [DispId(70)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurrentPages
        {
            get => ocx?.CurrentPages ?? throw new AxHost.InvalidActiveXStateException("CurrentPages", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("CurrentPages", AxHost.ActiveXInvokeKind.PropertySet)).CurrentPages = value;
        }

        [DispId(71)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FieldPosX
        {
            get => ocx?.FieldPosX ?? throw new AxHost.InvalidActiveXStateException("FieldPosX", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FieldPosX", AxHost.ActiveXInvokeKind.PropertySet)).FieldPosX = value;
        }

        [DispId(72)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FieldPosY
        {
            get => ocx?.FieldPosY ?? throw new AxHost.InvalidActiveXStateException("FieldPosY", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FieldPosY", AxHost.ActiveXInvokeKind.PropertySet)).FieldPosY = value;
        }

        [DispId(73)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FieldStart
        {
            get => ocx?.FieldStart ?? throw new AxHost.InvalidActiveXStateException("FieldStart", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FieldStart", AxHost.ActiveXInvokeKind.PropertySet)).FieldStart = value;
        }

        [DispId(74)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FieldEnd
        {
            get => ocx?.FieldEnd ?? throw new AxHost.InvalidActiveXStateException("FieldEnd", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FieldEnd", AxHost.ActiveXInvokeKind.PropertySet)).FieldEnd = value;
        }

        [DispId(75)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short IndentL
        {
            get => ocx?.IndentL ?? throw new AxHost.InvalidActiveXStateException("IndentL", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("IndentL", AxHost.ActiveXInvokeKind.PropertySet)).IndentL = value;
        }

        [DispId(76)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short IndentR
        {
            get => ocx?.IndentR ?? throw new AxHost.InvalidActiveXStateException("IndentR", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("IndentR", AxHost.ActiveXInvokeKind.PropertySet)).IndentR = value;
        }

        [DispId(77)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short IndentFL
        {
            get => ocx?.IndentFL ?? throw new AxHost.InvalidActiveXStateException("IndentFL", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("IndentFL", AxHost.ActiveXInvokeKind.PropertySet)).IndentFL = value;
        }

        [DispId(78)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short IndentT
        {
            get => ocx?.IndentT ?? throw new AxHost.InvalidActiveXStateException("IndentT", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("IndentT", AxHost.ActiveXInvokeKind.PropertySet)).IndentT = value;
        }

        [DispId(79)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short IndentB
        {
            get => ocx?.IndentB ?? throw new AxHost.InvalidActiveXStateException("IndentB", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("IndentB", AxHost.ActiveXInvokeKind.PropertySet)).IndentB = value;
        }

        /// <summary>
        /// Unlike BackColor and ForeColor, this color has no base-class value to fall back on. It
        /// throws when the control is missing and otherwise always converts through AxHost's OLE
        /// color helpers.
        /// </summary>
        [DispId(80)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color TextBkColor
        {
            // The ocx test comes before the conversion, so GetColorFromOleColor only ever sees a
            // value read from a live control.
            get => ocx != null ? GetColorFromOleColor(ocx.TextBkColor) : throw new AxHost.InvalidActiveXStateException("TextBkColor", AxHost.ActiveXInvokeKind.PropertyGet);
            set
            {
                // The check comes first, so with no control the setter throws with PropertySet
                // before GetOleColorFromColor is evaluated.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextBkColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Color.Blue, for example, is stored as 0x00FF0000, since an OLE color keeps blue
                // in the third byte.
                ocx.TextBkColor = (GetOleColorFromColor(value));
            }
        }

        [DispId(81)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DataFormat
        {
            get => ocx?.DataFormat ?? throw new AxHost.InvalidActiveXStateException("DataFormat", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("DataFormat", AxHost.ActiveXInvokeKind.PropertySet)).DataFormat = value;
        }

        [DispId(82)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DataText
        {
            // DataText uses the string form, so a null from the control is returned rather than
            // treated as a missing control.
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("DataText", AxHost.ActiveXInvokeKind.PropertyGet)).DataText;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("DataText", AxHost.ActiveXInvokeKind.PropertySet)).DataText = value;
        }

        /// <summary>
        /// The DispId sequence jumps from 82 to 105 here; no member of this class uses the ids in
        /// between, and later gaps, such as 111 to 113, work the same way.
        /// </summary>
        [DispId(105)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ViewSection
        {
            get => ocx?.ViewSection ?? throw new AxHost.InvalidActiveXStateException("ViewSection", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ViewSection", AxHost.ActiveXInvokeKind.PropertySet)).ViewSection = value;
        }

        [DispId(106)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ViewImagePath
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("ViewImagePath", AxHost.ActiveXInvokeKind.PropertyGet)).ViewImagePath;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ViewImagePath", AxHost.ActiveXInvokeKind.PropertySet)).ViewImagePath = value;
        }

        [DispId(107)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoExpand
        {
            get => ocx?.AutoExpand ?? throw new AxHost.InvalidActiveXStateException("AutoExpand", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("AutoExpand", AxHost.ActiveXInvokeKind.PropertySet)).AutoExpand = value;
        }

        [DispId(110)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TableCanInsert
        {
            get => ocx?.TableCanInsert ?? throw new AxHost.InvalidActiveXStateException("TableCanInsert", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableCanInsert", AxHost.ActiveXInvokeKind.PropertySet)).TableCanInsert = value;
        }

        [DispId(111)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TableCanDeleteLines
        {
            get => ocx?.TableCanDeleteLines ?? throw new AxHost.InvalidActiveXStateException("TableCanDeleteLines", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableCanDeleteLines", AxHost.ActiveXInvokeKind.PropertySet)).TableCanDeleteLines = value;
        }

        [DispId(113)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableHyperlinks
        {
            get => ocx?.EnableHyperlinks ?? throw new AxHost.InvalidActiveXStateException("EnableHyperlinks", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("EnableHyperlinks", AxHost.ActiveXInvokeKind.PropertySet)).EnableHyperlinks = value;
        }

        [DispId(115)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TableGridLines
        {
            get => ocx?.TableGridLines ?? throw new AxHost.InvalidActiveXStateException("TableGridLines", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableGridLines", AxHost.ActiveXInvokeKind.PropertySet)).TableGridLines = value;
        }

        [DispId(116)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TableCanChangeAttr
        {
            get => ocx?.TableCanChangeAttr ?? throw new AxHost.InvalidActiveXStateException("TableCanChangeAttr", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableCanChangeAttr", AxHost.ActiveXInvokeKind.PropertySet)).TableCanChangeAttr = value;
        }

        [DispId(120)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TableAtInputPos
        {
            get => ocx?.TableAtInputPos ?? throw new AxHost.InvalidActiveXStateException("TableAtInputPos", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableAtInputPos", AxHost.ActiveXInvokeKind.PropertySet)).TableAtInputPos = value;
        }

        [DispId(121)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TableColAtInputPos
        {
            get => ocx?.TableColAtInputPos ?? throw new AxHost.InvalidActiveXStateException("TableColAtInputPos", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableColAtInputPos", AxHost.ActiveXInvokeKind.PropertySet)).TableColAtInputPos = value;
        }

        [DispId(122)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TableRowAtInputPos
        {
            get => ocx?.TableRowAtInputPos ?? throw new AxHost.InvalidActiveXStateException("TableRowAtInputPos", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableRowAtInputPos", AxHost.ActiveXInvokeKind.PropertySet)).TableRowAtInputPos = value;
        }

        [DispId(123)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FontUnderlineStyle
        {
            get => ocx?.FontUnderlineStyle ?? throw new AxHost.InvalidActiveXStateException("FontUnderlineStyle", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FontUnderlineStyle", AxHost.ActiveXInvokeKind.PropertySet)).FontUnderlineStyle = value;
        }

        [DispId(134)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short DataTextFormat
        {
            get => ocx?.DataTextFormat ?? throw new AxHost.InvalidActiveXStateException("DataTextFormat", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("DataTextFormat", AxHost.ActiveXInvokeKind.PropertySet)).DataTextFormat = value;
        }

        [DispId(135)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ResourceFile
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("ResourceFile", AxHost.ActiveXInvokeKind.PropertyGet)).ResourceFile;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ResourceFile", AxHost.ActiveXInvokeKind.PropertySet)).ResourceFile = value;
        }

        [DispId(136)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object CurrentInputPosition
        {
            // Typed object, so whatever the control returns is handed back boxed and
            // uninterpreted; the caller must know its shape, and the setter passes any object
            // through unchanged.
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("CurrentInputPosition", AxHost.ActiveXInvokeKind.PropertyGet)).CurrentInputPosition;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("CurrentInputPosition", AxHost.ActiveXInvokeKind.PropertySet)).CurrentInputPosition = value;
        }

        /// <summary>
        /// Enum-typed members keep the ?. form: an enum is a value type, so the lifted nullable is
        /// null only when ocx is null, and every enum value, including zero, is returned as is.
        /// </summary>
        [DispId(139)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Tx4oleLib.HeaderFooterStyleConstants HeaderFooterStyle
        {
            get => ocx?.HeaderFooterStyle ?? throw new AxHost.InvalidActiveXStateException("HeaderFooterStyle", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("HeaderFooterStyle", AxHost.ActiveXInvokeKind.PropertySet)).HeaderFooterStyle = value;
        }

        [DispId(140)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Tx4oleLib.HeaderFooterConstants HeaderFooter
        {
            get => ocx?.HeaderFooter ?? throw new AxHost.InvalidActiveXStateException("HeaderFooter", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("HeaderFooter", AxHost.ActiveXInvokeKind.PropertySet)).HeaderFooter = value;
        }

        [DispId(145)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short FieldAtInputPos
        {
            get => ocx?.FieldAtInputPos ?? throw new AxHost.InvalidActiveXStateException("FieldAtInputPos", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("FieldAtInputPos", AxHost.ActiveXInvokeKind.PropertySet)).FieldAtInputPos = value;
        }

        [DispId(146)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object ObjectItem
        {
            // ObjectItem, Device and Styles are object-typed: the control's value comes back as a
            // plain object, and the wrapper does not wrap or release it.
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("ObjectItem", AxHost.ActiveXInvokeKind.PropertyGet)).ObjectItem;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ObjectItem", AxHost.ActiveXInvokeKind.PropertySet)).ObjectItem = value;
        }

        [DispId(150)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool LockWindowUpdate
        {
            // LockWindowUpdate is just a bool forwarded to the control; the wrapper does not track
            // it, so a value set to true stays until the caller sets it back.
            get => ocx?.LockWindowUpdate ?? throw new AxHost.InvalidActiveXStateException("LockWindowUpdate", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("LockWindowUpdate", AxHost.ActiveXInvokeKind.PropertySet)).LockWindowUpdate = value;
        }

        [DispId(151)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanCopy
        {
            get => ocx?.CanCopy ?? throw new AxHost.InvalidActiveXStateException("CanCopy", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("CanCopy", AxHost.ActiveXInvokeKind.PropertySet)).CanCopy = value;
        }

        [DispId(152)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanPaste
        {
            get => ocx?.CanPaste ?? throw new AxHost.InvalidActiveXStateException("CanPaste", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("CanPaste", AxHost.ActiveXInvokeKind.PropertySet)).CanPaste = value;
        }

        [DispId(155)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Tx4oleLib.ListTypeConstants ListType
        {
            get => ocx?.ListType ?? throw new AxHost.InvalidActiveXStateException("ListType", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ListType", AxHost.ActiveXInvokeKind.PropertySet)).ListType = value;
        }

        [DispId(161)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TableCanDeleteColumn
        {
            get => ocx?.TableCanDeleteColumn ?? throw new AxHost.InvalidActiveXStateException("TableCanDeleteColumn", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableCanDeleteColumn", AxHost.ActiveXInvokeKind.PropertySet)).TableCanDeleteColumn = value;
        }

        [DispId(162)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TableCanInsertColumn
        {
            get => ocx?.TableCanInsertColumn ?? throw new AxHost.InvalidActiveXStateException("TableCanInsertColumn", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableCanInsertColumn", AxHost.ActiveXInvokeKind.PropertySet)).TableCanInsertColumn = value;
        }

        [DispId(163)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TableCanInsertLines
        {
            get => ocx?.TableCanInsertLines ?? throw new AxHost.InvalidActiveXStateException("TableCanInsertLines", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableCanInsertLines", AxHost.ActiveXInvokeKind.PropertySet)).TableCanInsertLines = value;
        }

        [DispId(172)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Device
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("Device", AxHost.ActiveXInvokeKind.PropertyGet)).Device;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("Device", AxHost.ActiveXInvokeKind.PropertySet)).Device = value;
        }

        [DispId(175)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string StyleCurrent
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("StyleCurrent", AxHost.ActiveXInvokeKind.PropertyGet)).StyleCurrent;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("StyleCurrent", AxHost.ActiveXInvokeKind.PropertySet)).StyleCurrent = value;
        }

        [DispId(176)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short WordWrapMode
        {
            get => ocx?.WordWrapMode ?? throw new AxHost.InvalidActiveXStateException("WordWrapMode", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("WordWrapMode", AxHost.ActiveXInvokeKind.PropertySet)).WordWrapMode = value;
        }

        [DispId(178)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object Styles
        {
            // Styles is forwarded as a bare object in both directions; assigning it replaces
            // whatever the control accepts for that member, with no copy kept here.
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("Styles", AxHost.ActiveXInvokeKind.PropertyGet)).Styles;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("Styles", AxHost.ActiveXInvokeKind.PropertySet)).Styles = value;
        }

        [DispId(179)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short XMLEditMode
        {
            get => ocx?.XMLEditMode ?? throw new AxHost.InvalidActiveXStateException("XMLEditMode", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("XMLEditMode", AxHost.ActiveXInvokeKind.PropertySet)).XMLEditMode = value;
        }

        [DispId(180)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ImageExportFilters
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageExportFilters", AxHost.ActiveXInvokeKind.PropertyGet)).ImageExportFilters;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageExportFilters", AxHost.ActiveXInvokeKind.PropertySet)).ImageExportFilters = value;
        }

        [DispId(181)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ImageExportFormat
        {
            get => ocx?.ImageExportFormat ?? throw new AxHost.InvalidActiveXStateException("ImageExportFormat", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageExportFormat", AxHost.ActiveXInvokeKind.PropertySet)).ImageExportFormat = value;
        }

        [DispId(182)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ImageExportFilename
        {
            get => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageExportFilename", AxHost.ActiveXInvokeKind.PropertyGet)).ImageExportFilename;
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageExportFilename", AxHost.ActiveXInvokeKind.PropertySet)).ImageExportFilename = value;
        }

        [DispId(184)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TableCanSplit
        {
            get => ocx?.TableCanSplit ?? throw new AxHost.InvalidActiveXStateException("TableCanSplit", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TableCanSplit", AxHost.ActiveXInvokeKind.PropertySet)).TableCanSplit = value;
        }

        [DispId(189)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ImageExportCompressionQuality
        {
            // The quality and resolution limits are short values forwarded unchanged; the wrapper
            // applies no range such as 0 to 100.
            get => ocx?.ImageExportCompressionQuality ?? throw new AxHost.InvalidActiveXStateException("ImageExportCompressionQuality", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageExportCompressionQuality", AxHost.ActiveXInvokeKind.PropertySet)).ImageExportCompressionQuality = value;
        }

        [DispId(190)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ImageExportMaxResolution
        {
            get => ocx?.ImageExportMaxResolution ?? throw new AxHost.InvalidActiveXStateException("ImageExportMaxResolution", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ImageExportMaxResolution", AxHost.ActiveXInvokeKind.PropertySet)).ImageExportMaxResolution = value;
        }

        [DispId(191)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool AllowUndo
        {
            get => ocx?.AllowUndo ?? throw new AxHost.InvalidActiveXStateException("AllowUndo", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("AllowUndo", AxHost.ActiveXInvokeKind.PropertySet)).AllowUndo = value;
        }

        [DispId(201)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color TextFrameBackColor
        {
            // Same null test and conversion as TextBkColor: the conversion runs only on a value
            // read from a live control.
            get => ocx != null ? GetColorFromOleColor(ocx.TextFrameBackColor) : throw new AxHost.InvalidActiveXStateException("TextFrameBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
            set
            {
                // With no control, the setter throws before converting, so an invalid state never
                // leads to a partial write.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextFrameBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TextFrameBackColor = (GetOleColorFromColor(value));
            }
        }

        [DispId(202)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short TextFrameBorderWidth
        {
            get => ocx?.TextFrameBorderWidth ?? throw new AxHost.InvalidActiveXStateException("TextFrameBorderWidth", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TextFrameBorderWidth", AxHost.ActiveXInvokeKind.PropertySet)).TextFrameBorderWidth = value;
        }

        [DispId(204)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ObjectWidth
        {
            get => ocx?.ObjectWidth ?? throw new AxHost.InvalidActiveXStateException("ObjectWidth", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ObjectWidth", AxHost.ActiveXInvokeKind.PropertySet)).ObjectWidth = value;
        }

        [DispId(205)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short ObjectHeight
        {
            get => ocx?.ObjectHeight ?? throw new AxHost.InvalidActiveXStateException("ObjectHeight", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("ObjectHeight", AxHost.ActiveXInvokeKind.PropertySet)).ObjectHeight = value;
        }

        [DispId(209)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool TextFrameMarkerLines
        {
            // TextFrameMarkerLines is the last forwarding property; everything after it is events,
            // methods, and the AxHost overrides that set up ocx and the event sink.
            get => ocx?.TextFrameMarkerLines ?? throw new AxHost.InvalidActiveXStateException("TextFrameMarkerLines", AxHost.ActiveXInvokeKind.PropertyGet);
            set => (ocx ?? throw new AxHost.InvalidActiveXStateException("TextFrameMarkerLines", AxHost.ActiveXInvokeKind.PropertySet)).TextFrameMarkerLines = value;
        }

        /// <summary>
        /// Field-like events stored in this wrapper, so handlers can be added before the control
        /// exists. Each fires only when the matching internal RaiseOn method below runs, and with
        /// the sender and arguments that method receives.
        /// </summary>
        public event _DTX4OLEEvents_TextFrameDeactivatedEventHandler TextFrameDeactivated;
        public event _DTX4OLEEvents_TextFrameActivatedEventHandler TextFrameActivated;
        public event _DTX4OLEEvents_ObjectRightClickedEventHandler ObjectRightClicked;
        public event _DTX4OLEEvents_XMLInvalidEventHandler XMLInvalid;
        public event _DTX4OLEEvents_XMLNotWellFormedEventHandler XMLNotWellFormed;
        /// <summary>
        /// Notifications without data use plain EventHandler. The others use delegate types named
        /// after the control's event interface, whose argument classes carry the values the control
        /// supplies.
        /// </summary>
        public event EventHandler TableFormatChanged;
        /// <summary>
        /// The Event suffix on StyleChangedEvent keeps it apart from the StyleChanged event that
        /// Control already declares; the two are unrelated here.
        /// </summary>
        public event EventHandler StyleChangedEvent;
        public event EventHandler StyleListChanged;
        public event _DTX4OLEEvents_FieldLinkClickedEventHandler FieldLinkClicked;
        public event _DTX4OLEEvents_HeaderFooterDeactivatedEventHandler HeaderFooterDeactivated;
        public event _DTX4OLEEvents_HeaderFooterActivatedEventHandler HeaderFooterActivated;
        public event _DTX4OLEEvents_TableDeletedEventHandler TableDeleted;
        public event _DTX4OLEEvents_TableCreatedEventHandler TableCreated;
        public event _DTX4OLEEvents_ViewWordDblClickedEventHandler ViewWordDblClicked;
        public event _DTX4OLEEvents_ViewClickedEventHandler ViewClicked;
        public event EventHandler KeyStateChange;
        public event EventHandler AutoScroll;
        public event EventHandler CaretOutBottom;
        public event EventHandler CaretOutRight;
        public event EventHandler CaretOutTop;
        public event EventHandler CaretOutLeft;
        public event EventHandler CaretOut;
        public event EventHandler ParagraphFormatChange;
        public event EventHandler ParagraphChange;
        public event EventHandler PageFormatChange;
        public event EventHandler CharFormatChange;
        public event EventHandler Zoomed;
        public event EventHandler VExpand;
        public event EventHandler HExpand;
        public event _DTX4OLEEvents_FieldLeftEventHandler FieldLeft;
        public event _DTX4OLEEvents_FieldEnteredEventHandler FieldEntered;
        public event EventHandler AutoLink;
        public event _DTX4OLEEvents_ObjectScrollOutEventHandler ObjectScrollOut;
        public event _DTX4OLEEvents_ObjectGethWndEventHandler ObjectGethWnd;
        public event _DTX4OLEEvents_ObjectSetDataEventHandler ObjectSetData;
        public event _DTX4OLEEvents_ObjectGetDataEventHandler ObjectGetData;
        public event _DTX4OLEEvents_ObjectPrintEventHandler ObjectPrint;
        public event _DTX4OLEEvents_ObjectGetZoomEventHandler ObjectGetZoom;
        public event _DTX4OLEEvents_ObjectSetZoomEventHandler ObjectSetZoom;
        public event EventHandler ConnectTools;
        public event _DTX4OLEEvents_ObjectCreatedEventHandler ObjectCreated;
        public event _DTX4OLEEvents_ObjectDeletedEventHandler ObjectDeleted;
        public event _DTX4OLEEvents_ErrorEventHandler Error;
        public event _DTX4OLEEvents_ObjectDblClickedEventHandler ObjectDblClicked;
        /// <summary>
        /// ClickEvent, MouseUpEvent, MouseMoveEvent, MouseDownEvent, KeyUpEvent, KeyPressEvent,
        /// KeyDownEvent, SizeEvent and MoveEvent carry a suffix so they do not clash with the
        /// Click, mouse and key events, the Move event and the Size property inherited from
        /// Control. Handlers on the inherited events are not called by this class's RaiseOn
        /// methods.
        /// </summary>
        public event EventHandler ClickEvent;
        public event _DTX4OLEEvents_ObjectSizedEventHandler ObjectSized;
        public event _DTX4OLEEvents_ObjectMovedEventHandler ObjectMoved;
        public event _DTX4OLEEvents_ObjectClickedEventHandler ObjectClicked;
        public event _DTX4OLEEvents_FieldSetCursorEventHandler FieldSetCursor;
        public event _DTX4OLEEvents_FieldDeletedEventHandler FieldDeleted;
        public event _DTX4OLEEvents_FieldDblClickedEventHandler FieldDblClicked;
        public event _DTX4OLEEvents_FieldCreatedEventHandler FieldCreated;
        public event _DTX4OLEEvents_FieldClickedEventHandler FieldClicked;
        public event _DTX4OLEEvents_FieldChangedEventHandler FieldChanged;
        public event _DTX4OLEEvents_MouseUpEventHandler MouseUpEvent;
        public event _DTX4OLEEvents_MouseMoveEventHandler MouseMoveEvent;
        public event _DTX4OLEEvents_MouseDownEventHandler MouseDownEvent;
        public event _DTX4OLEEvents_KeyUpEventHandler KeyUpEvent;
        public event _DTX4OLEEvents_KeyPressEventHandler KeyPressEvent;
        public event _DTX4OLEEvents_KeyDownEventHandler KeyDownEvent;
        public event EventHandler SizeEvent;
        public event EventHandler MoveEvent;
        public event EventHandler PosChange;
        public event EventHandler VScroll;
        public event EventHandler HScroll;
        public event EventHandler DblClick;
        /// <summary>
        /// Change is the class's DefaultEvent, so it is the handler the designer generates on
        /// double-click.
        /// </summary>
        public event EventHandler Change;

        /// <summary>
        /// Also reached through the delegate registered in the constructor; with no control, it
        /// throws with MethodInvoke rather than doing nothing.
        /// </summary>
        public virtual void AboutBox()
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke)).AboutBox();
        }

        /// <summary>
        /// Image, text-frame and object insertion methods pass text positions, coordinates, scales
        /// and distances straight through. The wrapper neither converts units nor clamps values,
        /// and it returns the short result without interpreting it.
        /// </summary>
        public virtual short ImageInsertFixed(string fileName, int pageNo, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB)
        {
            return ocx?.ImageInsertFixed(fileName, pageNo, posX, posY, scaleX, scaleY, textflow, distanceL, distanceT, distanceR, distanceB) ?? throw new AxHost.InvalidActiveXStateException("ImageInsertFixed", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual short ImageInsertAsChar(string fileName, int textPos, short scaleX, short scaleY)
        {
            // ImageInsertAsChar takes only a text position and scales; placement in the text flow
            // is left entirely to the control.
            return ocx?.ImageInsertAsChar(fileName, textPos, scaleX, scaleY) ?? throw new AxHost.InvalidActiveXStateException("ImageInsertAsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual short ImageInsert(string fileName, int textPos, short alignment, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB)
        {
            return ocx?.ImageInsert(fileName, textPos, alignment, posX, posY, scaleX, scaleY, textflow, distanceL, distanceT, distanceR, distanceB) ?? throw new AxHost.InvalidActiveXStateException("ImageInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Indexed COM properties appear as set_ and get_ method pairs because C# can declare only
        /// an unnamed indexer, not a named property with an index. The setter passes the index and
        /// the new value in param0 through to the control.
        /// </summary>
        public virtual void set_TextFrameInternalMargin(short index, short param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_TextFrameInternalMargin", AxHost.ActiveXInvokeKind.MethodInvoke)).set_TextFrameInternalMargin(index, param0);
        }

        public virtual short get_TextFrameInternalMargin(short index)
        {
            // The getter reads the value for the same index that set_TextFrameInternalMargin
            // writes.
            return ocx?.get_TextFrameInternalMargin(index) ?? throw new AxHost.InvalidActiveXStateException("get_TextFrameInternalMargin", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual short ObjectGetSelected(short objectKind)
        {
            return ocx?.ObjectGetSelected(objectKind) ?? throw new AxHost.InvalidActiveXStateException("ObjectGetSelected", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// The Boolean result is lifted to bool? by ?. and unwrapped by ??, so false from the
        /// control comes back as false and is never mistaken for a missing control.
        /// </summary>
        public virtual Boolean TextFrameSelect(short textFrameId)
        {
            return ocx?.TextFrameSelect(textFrameId) ?? throw new AxHost.InvalidActiveXStateException("TextFrameSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean ObjectAttrDialog()
        {
            // Dialog methods such as ObjectAttrDialog, StyleDialog and TabDialog run the control's
            // own dialog and return its Boolean result unchanged.
            return ocx?.ObjectAttrDialog() ?? throw new AxHost.InvalidActiveXStateException("ObjectAttrDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual short TextFrameInsert(int textPos, short alignment, int posX, int posY, short width, short height, short textflow, short distL, short distT, short distR, short distB)
        {
            // TextFrameInsert, TextFrameInsertFixed and TextFrameInsertAsChar differ in how the
            // frame is anchored: at a text position with alignment, on a page by number, or as a
            // character. Each returns the control's short result.
            return ocx?.TextFrameInsert(textPos, alignment, posX, posY, width, height, textflow, distL, distT, distR, distB) ?? throw new AxHost.InvalidActiveXStateException("TextFrameInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual short TextFrameInsertFixed(int pageNo, int posX, int posY, short width, short height, short textflow, short distL, short distT, short distR, short distB)
        {
            return ocx?.TextFrameInsertFixed(pageNo, posX, posY, width, height, textflow, distL, distT, distR, distB) ?? throw new AxHost.InvalidActiveXStateException("TextFrameInsertFixed", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual short TextFrameInsertAsChar(int textPos, short width, short height)
        {
            return ocx?.TextFrameInsertAsChar(textPos, width, height) ?? throw new AxHost.InvalidActiveXStateException("TextFrameInsertAsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Shorter overload that leaves the control's final optional parameter out. It finds
        /// ObjectInsert on the _DTX4OLE interface by reflection and invokes it on ocx with an
        /// argument array whose last slot is Missing.Value, so COM interop passes that parameter as
        /// not supplied and the control applies its own default. Exceptions from the control arrive
        /// wrapped in TargetInvocationException, unlike the direct call in the 14-argument
        /// overload.
        /// </summary>
        public virtual short ObjectInsert(int objectType, string fileName, int textPos, short alignment, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB)
        {
            // Checked explicitly because MethodInfo.Invoke with a null target for an instance
            // method throws a TargetException instead of the AxHost exception the other members
            // use.
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // 13 caller values plus one Missing.Value make 14 entries, one per parameter of the
            // interface method; a different count makes Invoke throw
            // TargetParameterCountException. Each entry keeps its C# type, so short parameters
            // receive boxed Int16 values as reflection requires.
            object[] paramsArray = new object[] { objectType, fileName, textPos, alignment, posX, posY, scaleX, scaleY, textflow, distanceL, distanceT, distanceR, distanceB, Missing.Value };
            // Using the interface type rather than a runtime class lets the MethodInfo be invoked
            // on the runtime-callable wrapper held in ocx.
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            // GetMethod runs on every call; nothing caches the MethodInfo between invocations.
            System.Reflection.MethodInfo target = comClass.GetMethod("ObjectInsert");
            // Invoke returns the result boxed, and the (short) cast unboxes it, so the returned
            // value must be exactly an Int16 or the cast throws InvalidCastException.
            short retVal = (short)target.Invoke(ocx, paramsArray);
            return retVal;
        }

        /// <summary>
        /// Full overload: it calls the interface directly, so kindOfObject is passed exactly as
        /// given, including null or Missing.Value if the caller supplies either.
        /// </summary>
        public virtual short ObjectInsert(int objectType, string fileName, int textPos, short alignment, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB, Object kindOfObject)
        {
            return ocx?.ObjectInsert(objectType, fileName, textPos, alignment, posX, posY, scaleX, scaleY, textflow, distanceL, distanceT, distanceR, distanceB, kindOfObject) ?? throw new AxHost.InvalidActiveXStateException("ObjectInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Closes what StartUndoAction opened; the wrapper does not check that a matching start
        /// exists.
        /// </summary>
        public virtual void EndUndoAction()
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("EndUndoAction", AxHost.ActiveXInvokeKind.MethodInvoke)).EndUndoAction();
        }

        /// <summary>
        /// The wrapper keeps no count of open undo actions. Pairing StartUndoAction with
        /// EndUndoAction, including on exception paths, is left to the caller.
        /// </summary>
        public virtual void StartUndoAction()
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("StartUndoAction", AxHost.ActiveXInvokeKind.MethodInvoke)).StartUndoAction();
        }

        public virtual short TableGetOuterMost(short tableId)
        {
            // TableGetOuterMost and TableGetOuter take a table id and return another table id as
            // the control reports it; the wrapper does not walk nesting itself.
            return ocx?.TableGetOuterMost(tableId) ?? throw new AxHost.InvalidActiveXStateException("TableGetOuterMost", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual short TableGetOuter(short tableId)
        {
            return ocx?.TableGetOuter(tableId) ?? throw new AxHost.InvalidActiveXStateException("TableGetOuter", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Int32 get_TableNestedLevel(short tableId)
        {
            // Int32 and Int16 in these signatures are the same types as int and short; only the
            // spelling differs, and the values pass through unchanged.
            return ocx?.get_TableNestedLevel(tableId) ?? throw new AxHost.InvalidActiveXStateException("get_TableNestedLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean TableSplit(Tx4oleLib.TableInsertConstants position)
        {
            return ocx?.TableSplit(position) ?? throw new AxHost.InvalidActiveXStateException("TableSplit", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean EnableAutomationServer()
        {
            return ocx?.EnableAutomationServer() ?? throw new AxHost.InvalidActiveXStateException("EnableAutomationServer", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual object XMLElements(string elementName)
        {
            // XMLElements takes the object-returning form, so a null result for an element name is
            // returned rather than raising the not-attached exception.
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("XMLElements", AxHost.ActiveXInvokeKind.MethodInvoke)).XMLElements(elementName);
        }

        public virtual Boolean StyleDialog()
        {
            return ocx?.StyleDialog() ?? throw new AxHost.InvalidActiveXStateException("StyleDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean TabDialog()
        {
            return ocx?.TabDialog() ?? throw new AxHost.InvalidActiveXStateException("TabDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// set_CaretWidth and get_CaretWidth form another indexed pair, keyed by the caret argument
        /// and forwarded as is.
        /// </summary>
        public virtual void set_CaretWidth(short caret, short param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_CaretWidth", AxHost.ActiveXInvokeKind.MethodInvoke)).set_CaretWidth(caret, param0);
        }

        public virtual Int16 get_CaretWidth(short caret)
        {
            return ocx?.get_CaretWidth(caret) ?? throw new AxHost.InvalidActiveXStateException("get_CaretWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual object GetTextExtent()
        {
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("GetTextExtent", AxHost.ActiveXInvokeKind.MethodInvoke)).GetTextExtent();
        }

        /// <summary>
        /// The line rectangle comes back as an untyped object; this wrapper does not convert it to
        /// a System.Drawing.Rectangle.
        /// </summary>
        public virtual object GetLineRect(int line)
        {
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("GetLineRect", AxHost.ActiveXInvokeKind.MethodInvoke)).GetLineRect(line);
        }

        /// <summary>
        /// Point-to-line, char-to-line and line-to-char lookups each make one call into the
        /// control; the wrapper keeps no line cache, so results reflect the document at the moment
        /// of the call.
        /// </summary>
        public virtual Int32 GetLineFromPoint(int x, int y)
        {
            return ocx?.GetLineFromPoint(x, y) ?? throw new AxHost.InvalidActiveXStateException("GetLineFromPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Int32 GetLineFromChar(int @char)
        {
            return ocx?.GetLineFromChar(@char) ?? throw new AxHost.InvalidActiveXStateException("GetLineFromChar", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Int32 GetLineCount()
        {
            return ocx?.GetLineCount() ?? throw new AxHost.InvalidActiveXStateException("GetLineCount", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Int32 GetCharFromLine(int line)
        {
            return ocx?.GetCharFromLine(line) ?? throw new AxHost.InvalidActiveXStateException("GetCharFromLine", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Int32 GetBaseLinePos(int line)
        {
            return ocx?.GetBaseLinePos(line) ?? throw new AxHost.InvalidActiveXStateException("GetBaseLinePos", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean TableInsertColumn(Tx4oleLib.TableInsertConstants position)
        {
            return ocx?.TableInsertColumn(position) ?? throw new AxHost.InvalidActiveXStateException("TableInsertColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean TableInsertLines(Tx4oleLib.TableInsertConstants position, short lines)
        {
            return ocx?.TableInsertLines(position, lines) ?? throw new AxHost.InvalidActiveXStateException("TableInsertLines", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean TableDeleteColumn()
        {
            return ocx?.TableDeleteColumn() ?? throw new AxHost.InvalidActiveXStateException("TableDeleteColumn", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Saves with both trailing optional arguments omitted. The array holds dataBuffer and two
        /// Missing.Value entries, three in all, matching the three-parameter method the overload
        /// below calls directly. The result is returned as the raw object Invoke produced.
        /// </summary>
        public virtual object SaveToMemoryBuffer(object dataBuffer)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveToMemoryBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // For example, a call with a byte array b builds {b, Missing.Value, Missing.Value}, so
            // format and curSelection fall back to the control's defaults.
            object[] paramsArray = new object[] { dataBuffer, Missing.Value, Missing.Value };
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            System.Reflection.MethodInfo target = comClass.GetMethod("SaveToMemoryBuffer");
            // No cast here, so whatever type the control returns passes through unchanged; errors
            // from the control surface as TargetInvocationException.
            object retVal = target.Invoke(ocx, paramsArray);
            return retVal;
        }

        public virtual object SaveToMemoryBuffer(object dataBuffer, object format, object curSelection)
        {
            // The full overload calls the interface directly, so the control's exceptions reach
            // the caller unwrapped.
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("SaveToMemoryBuffer", AxHost.ActiveXInvokeKind.MethodInvoke)).SaveToMemoryBuffer(dataBuffer, format, curSelection);
        }

        public virtual Boolean ListAttrDialog()
        {
            return ocx?.ListAttrDialog() ?? throw new AxHost.InvalidActiveXStateException("ListAttrDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Attribute-indexed accessors take an enum that selects the attribute and an untyped
        /// value. The type each attribute expects is decided by the control and not checked here.
        /// </summary>
        public virtual void set_NumberingAttribute(Tx4oleLib.NumberingConstants attribute, object param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_NumberingAttribute", AxHost.ActiveXInvokeKind.MethodInvoke)).set_NumberingAttribute(attribute, param0);
        }

        public virtual object get_NumberingAttribute(Tx4oleLib.NumberingConstants attribute)
        {
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("get_NumberingAttribute", AxHost.ActiveXInvokeKind.MethodInvoke)).get_NumberingAttribute(attribute);
        }

        public virtual void set_BulletAttribute(Tx4oleLib.BulletConstants attribute, object param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_BulletAttribute", AxHost.ActiveXInvokeKind.MethodInvoke)).set_BulletAttribute(attribute, param0);
        }

        public virtual object get_BulletAttribute(Tx4oleLib.BulletConstants attribute)
        {
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("get_BulletAttribute", AxHost.ActiveXInvokeKind.MethodInvoke)).get_BulletAttribute(attribute);
        }

        /// <summary>
        /// fromPage, toPage and copies are forwarded as given; the wrapper does not check that
        /// fromPage is no greater than toPage or that copies is positive.
        /// </summary>
        public virtual void PrintDoc(string docName, short fromPage, short toPage, short copies)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("PrintDoc", AxHost.ActiveXInvokeKind.MethodInvoke)).PrintDoc(docName, fromPage, toPage, copies);
        }

        public virtual Int32 InputPosFromPoint(int x, int y)
        {
            // InputPosFromPoint forwards raw x and y; the wrapper does not translate them between
            // screen and client coordinates.
            return ocx?.InputPosFromPoint(x, y) ?? throw new AxHost.InvalidActiveXStateException("InputPosFromPoint", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean ResetContents()
        {
            // ResetContents returns the control's Boolean; the wrapper keeps no document state of
            // its own to reset.
            return ocx?.ResetContents() ?? throw new AxHost.InvalidActiveXStateException("ResetContents", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void set_FieldType(short fieldId, Tx4oleLib.FieldTypeConstants param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_FieldType", AxHost.ActiveXInvokeKind.MethodInvoke)).set_FieldType(fieldId, param0);
        }

        public virtual Tx4oleLib.FieldTypeConstants get_FieldType(short fieldId)
        {
            return ocx?.get_FieldType(fieldId) ?? throw new AxHost.InvalidActiveXStateException("get_FieldType", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean FieldGoto(Tx4oleLib.FieldTypeConstants fieldType, object fieldIdOrName)
        {
            // fieldIdOrName is untyped, so either an id or a name can be passed; how the control
            // interprets it is not decided here.
            return ocx?.FieldGoto(fieldType, fieldIdOrName) ?? throw new AxHost.InvalidActiveXStateException("FieldGoto", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void set_FieldTypeData(short fieldId, object param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_FieldTypeData", AxHost.ActiveXInvokeKind.MethodInvoke)).set_FieldTypeData(fieldId, param0);
        }

        public virtual object get_FieldTypeData(short fieldId)
        {
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("get_FieldTypeData", AxHost.ActiveXInvokeKind.MethodInvoke)).get_FieldTypeData(fieldId);
        }

        public virtual void set_HeaderFooterPosition(Tx4oleLib.HeaderFooterConstants headerFooter, int param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_HeaderFooterPosition", AxHost.ActiveXInvokeKind.MethodInvoke)).set_HeaderFooterPosition(headerFooter, param0);
        }

        public virtual Int32 get_HeaderFooterPosition(Tx4oleLib.HeaderFooterConstants headerFooter)
        {
            return ocx?.get_HeaderFooterPosition(headerFooter) ?? throw new AxHost.InvalidActiveXStateException("get_HeaderFooterPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean HeaderFooterSelect(Tx4oleLib.HeaderFooterConstants headerFooter)
        {
            return ocx?.HeaderFooterSelect(headerFooter) ?? throw new AxHost.InvalidActiveXStateException("HeaderFooterSelect", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean HeaderFooterActivate(Tx4oleLib.HeaderFooterConstants headerFooter)
        {
            return ocx?.HeaderFooterActivate(headerFooter) ?? throw new AxHost.InvalidActiveXStateException("HeaderFooterActivate", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual int get_TableCellLength(short tableId, short row, short column)
        {
            // The cell is addressed by table id, row and column. The three shorts are forwarded
            // without bounds checks against get_TableRows or get_TableColumns.
            return ocx?.get_TableCellLength(tableId, row, column) ?? throw new AxHost.InvalidActiveXStateException("get_TableCellLength", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual int get_TableCellStart(short tableId, short row, short column)
        {
            return ocx?.get_TableCellStart(tableId, row, column) ?? throw new AxHost.InvalidActiveXStateException("get_TableCellStart", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// tableId is passed by ref straight to the interface, so the control can write a new value
        /// into the caller's variable. When ocx is null, the ?. skips the call, the exception is
        /// thrown, and the caller's tableId keeps its old value.
        /// </summary>
        public virtual Int16 TableNext(short enumerationNumber, ref short tableId)
        {
            return ocx?.TableNext(enumerationNumber, ref tableId) ?? throw new AxHost.InvalidActiveXStateException("TableNext", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Searches with start and options omitted. The array is findWhat plus two Missing.Value
        /// entries, matching the three-parameter method the other overload calls directly, so the
        /// control supplies its own defaults for both.
        /// </summary>
        public virtual Int32 Find(string findWhat)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Find", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Searching for "abc" builds {"abc", Missing.Value, Missing.Value}.
            object[] paramsArray = new object[] { findWhat, Missing.Value, Missing.Value };
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            System.Reflection.MethodInfo target = comClass.GetMethod("Find");
            // The cast unboxes an Int32 result; any other boxed type makes it throw
            // InvalidCastException.
            int retVal = (int)target.Invoke(ocx, paramsArray);
            return retVal;
        }

        public virtual Int32 Find(string findWhat, object start, object options)
        {
            // Direct call: start and options are passed as objects exactly as given.
            return ocx?.Find(findWhat, start, options) ?? throw new AxHost.InvalidActiveXStateException("Find", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void set_TableCellAttribute(short tableId, short row, short column, Tx4oleLib.TableCellAttributeConstants attribute, object param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_TableCellAttribute", AxHost.ActiveXInvokeKind.MethodInvoke)).set_TableCellAttribute(tableId, row, column, attribute, param0);
        }

        public virtual object get_TableCellAttribute(short tableId, short row, short column, Tx4oleLib.TableCellAttributeConstants attribute)
        {
            // get_TableCellAttribute returns an untyped value whose type depends on the attribute
            // requested.
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("get_TableCellAttribute", AxHost.ActiveXInvokeKind.MethodInvoke)).get_TableCellAttribute(tableId, row, column, attribute);
        }

        /// <summary>
        /// Both parameters are omitted: the array is just two Missing.Value entries, so format and
        /// curSelection take the control's defaults, and the object result is returned without
        /// conversion.
        /// </summary>
        public virtual object SaveToMemory()
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveToMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Zero caller values plus two placeholders match the two-parameter SaveToMemory that
            // the next overload calls directly.
            object[] paramsArray = new object[] { Missing.Value, Missing.Value };
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            System.Reflection.MethodInfo target = comClass.GetMethod("SaveToMemory");
            object retVal = target.Invoke(ocx, paramsArray);
            return retVal;
        }

        public virtual object SaveToMemory(object format, object curSelection)
        {
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("SaveToMemory", AxHost.ActiveXInvokeKind.MethodInvoke)).SaveToMemory(format, curSelection);
        }

        /// <summary>
        /// Loads with format and curSelection omitted: dataBuffer plus two Missing.Value entries,
        /// three in all. The result is unboxed as bool.
        /// </summary>
        public virtual Boolean LoadFromMemory(object dataBuffer)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadFromMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object[] paramsArray = new object[] { dataBuffer, Missing.Value, Missing.Value };
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            System.Reflection.MethodInfo target = comClass.GetMethod("LoadFromMemory");
            // The cast requires a boxed Boolean; the control's exceptions arrive wrapped in
            // TargetInvocationException.
            bool retVal = (bool)target.Invoke(ocx, paramsArray);
            return retVal;
        }

        public virtual Boolean LoadFromMemory(object dataBuffer, object format, object curSelection)
        {
            return ocx?.LoadFromMemory(dataBuffer, format, curSelection) ?? throw new AxHost.InvalidActiveXStateException("LoadFromMemory", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void set_FieldData(short fieldId, object param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_FieldData", AxHost.ActiveXInvokeKind.MethodInvoke)).set_FieldData(fieldId, param0);
        }

        public virtual object get_FieldData(short fieldId)
        {
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("get_FieldData", AxHost.ActiveXInvokeKind.MethodInvoke)).get_FieldData(fieldId);
        }

        public virtual Int16 FieldNext(short fieldId, short fieldGroup)
        {
            // FieldNext forwards fieldId and fieldGroup unchanged and returns the next id as the
            // control reports it; the wrapper does no iteration of its own.
            return ocx?.FieldNext(fieldId, fieldGroup) ?? throw new AxHost.InvalidActiveXStateException("FieldNext", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void set_FieldEditAttr(short fieldId, short param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_FieldEditAttr", AxHost.ActiveXInvokeKind.MethodInvoke)).set_FieldEditAttr(fieldId, param0);
        }

        public virtual Int16 get_FieldEditAttr(short fieldId)
        {
            return ocx?.get_FieldEditAttr(fieldId) ?? throw new AxHost.InvalidActiveXStateException("get_FieldEditAttr", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void set_TableCellText(short tableId, short row, short column, string param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_TableCellText", AxHost.ActiveXInvokeKind.MethodInvoke)).set_TableCellText(tableId, row, column, param0);
        }

        public virtual string get_TableCellText(short tableId, short row, short column)
        {
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("get_TableCellText", AxHost.ActiveXInvokeKind.MethodInvoke)).get_TableCellText(tableId, row, column);
        }

        public virtual Int16 get_TableRows(short tableId)
        {
            return ocx?.get_TableRows(tableId) ?? throw new AxHost.InvalidActiveXStateException("get_TableRows", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Int16 get_TableColumns(short tableId)
        {
            return ocx?.get_TableColumns(tableId) ?? throw new AxHost.InvalidActiveXStateException("get_TableColumns", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean TableAttrDialog()
        {
            return ocx?.TableAttrDialog() ?? throw new AxHost.InvalidActiveXStateException("TableAttrDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void set_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants attribute, object param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_LoadSaveAttribute", AxHost.ActiveXInvokeKind.MethodInvoke)).set_LoadSaveAttribute(attribute, param0);
        }

        public virtual object get_LoadSaveAttribute(Tx4oleLib.LoadSaveAttributeConstants attribute)
        {
            return (ocx ?? throw new AxHost.InvalidActiveXStateException("get_LoadSaveAttribute", AxHost.ActiveXInvokeKind.MethodInvoke)).get_LoadSaveAttribute(attribute);
        }

        public virtual Boolean TableDeleteLines()
        {
            return ocx?.TableDeleteLines() ?? throw new AxHost.InvalidActiveXStateException("TableDeleteLines", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Inserts a table with tableId omitted: rows, columns and textPos plus one Missing.Value
        /// give four entries for the four-parameter interface method.
        /// </summary>
        public virtual Int16 TableInsert(short rows, short columns, int textPos)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("TableInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // For example, rows 3, columns 2 and textPos 10 become {(short)3, (short)2, 10,
            // Missing.Value}; the shorts stay boxed as Int16, as the short parameters need.
            object[] paramsArray = new object[] { rows, columns, textPos, Missing.Value };
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            System.Reflection.MethodInfo target = comClass.GetMethod("TableInsert");
            // The result is unboxed as short; the full overload below returns the same value
            // directly.
            short retVal = (short)target.Invoke(ocx, paramsArray);
            return retVal;
        }

        /// <summary>
        /// Direct call with an explicit tableId, passed as the object the caller supplies.
        /// </summary>
        public virtual Int16 TableInsert(short rows, short columns, int textPos, Object tableId)
        {
            return ocx?.TableInsert(rows, columns, textPos, tableId) ?? throw new AxHost.InvalidActiveXStateException("TableInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean ViewNextHighlight()
        {
            return ocx?.ViewNextHighlight() ?? throw new AxHost.InvalidActiveXStateException("ViewNextHighlight", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void set_ObjectDistance(short index, short param0)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("set_ObjectDistance", AxHost.ActiveXInvokeKind.MethodInvoke)).set_ObjectDistance(index, param0);
        }

        /// <summary>
        /// get_ObjectDistance and set_ObjectDistance form an indexed pair, keyed by index and
        /// forwarded unchanged.
        /// </summary>
        public virtual Int16 get_ObjectDistance(short index)
        {
            return ocx?.get_ObjectDistance(index) ?? throw new AxHost.InvalidActiveXStateException("get_ObjectDistance", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Int16 ObjectNext(short objectId, short objectGroup)
        {
            return ocx?.ObjectNext(objectId, objectGroup) ?? throw new AxHost.InvalidActiveXStateException("ObjectNext", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean ObjectDelete(short objectId)
        {
            // ObjectDelete returns the control's Boolean; the wrapper does not track which object
            // ids exist.
            return ocx?.ObjectDelete(objectId) ?? throw new AxHost.InvalidActiveXStateException("ObjectDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Saves with offset, format and curSelection all omitted: the file name plus three
        /// Missing.Value entries make four arguments, and the int result is unboxed from Invoke's
        /// return.
        /// </summary>
        public virtual Int32 Save(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Save("out") builds {"out", Missing.Value, Missing.Value, Missing.Value}.
            object[] paramsArray = new object[] { fileName, Missing.Value, Missing.Value, Missing.Value };
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            System.Reflection.MethodInfo target = comClass.GetMethod("Save");
            int retVal = (int)target.Invoke(ocx, paramsArray);
            return retVal;
        }

        public virtual Int32 Save(string fileName, object offset, object format, object curSelection)
        {
            // The full overload passes offset, format and curSelection as objects, so the caller
            // can pass Missing.Value for any one of them individually.
            return ocx?.Save(fileName, offset, format, curSelection) ?? throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Mirrors the short Save: the file name plus three Missing.Value entries, with an int
        /// unboxed from the result.
        /// </summary>
        public virtual Int32 Load(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object[] paramsArray = new object[] { fileName, Missing.Value, Missing.Value, Missing.Value };
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            System.Reflection.MethodInfo target = comClass.GetMethod("Load");
            int retVal = (int)target.Invoke(ocx, paramsArray);
            return retVal;
        }

        public virtual Int32 Load(string fileName, object offset, object format, object curSelection)
        {
            return ocx?.Load(fileName, offset, format, curSelection) ?? throw new AxHost.InvalidActiveXStateException("Load", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Omits only kindOfObject: 14 caller values plus one Missing.Value give the 15 entries of
        /// the full interface method, and the short result is unboxed.
        /// </summary>
        public virtual Int16 ObjectInsertFixed(int objectType, string fileName, int posX, int posY, short scaleX, short scaleY, short imageDisplayMode, short imageSaveMode, short sizeMode, short textflow, short distanceL, short distanceT, short distanceR, short distanceB)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsertFixed", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The display mode, save mode and size mode are short codes placed in the same
            // positions the full overload uses, so the two overloads stay argument-compatible.
            object[] paramsArray = new object[] { objectType, fileName, posX, posY, scaleX, scaleY, imageDisplayMode, imageSaveMode, sizeMode, textflow, distanceL, distanceT, distanceR, distanceB, Missing.Value };
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            System.Reflection.MethodInfo target = comClass.GetMethod("ObjectInsertFixed");
            short retVal = (short)target.Invoke(ocx, paramsArray);
            return retVal;
        }

        public virtual Int16 ObjectInsertFixed(int objectType, string fileName, int posX, int posY, short scaleX, short scaleY, short imageDisplayMode, short imageSaveMode, short sizeMode, short textflow, short distanceL, short distanceT, short distanceR, short distanceB, Object kindOfObject)
        {
            return ocx?.ObjectInsertFixed(objectType, fileName, posX, posY, scaleX, scaleY, imageDisplayMode, imageSaveMode, sizeMode, textflow, distanceL, distanceT, distanceR, distanceB, kindOfObject) ?? throw new AxHost.InvalidActiveXStateException("ObjectInsertFixed", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Omits kindOfObject: 7 caller values plus one Missing.Value give eight entries, and the
        /// short result is unboxed.
        /// </summary>
        public virtual Int16 ObjectInsertAsChar(int objectType, string fileName, int textPos, short scaleX, short scaleY, short imageDisplayMode, short imageSaveMode)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ObjectInsertAsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object[] paramsArray = new object[] { objectType, fileName, textPos, scaleX, scaleY, imageDisplayMode, imageSaveMode, Missing.Value };
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            System.Reflection.MethodInfo target = comClass.GetMethod("ObjectInsertAsChar");
            short retVal = (short)target.Invoke(ocx, paramsArray);
            return retVal;
        }

        public virtual Int16 ObjectInsertAsChar(int objectType, string fileName, int textPos, short scaleX, short scaleY, short imageDisplayMode, short imageSaveMode, Object kindOfObject)
        {
            return ocx?.ObjectInsertAsChar(objectType, fileName, textPos, scaleX, scaleY, imageDisplayMode, imageSaveMode, kindOfObject) ?? throw new AxHost.InvalidActiveXStateException("ObjectInsertAsChar", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean FieldDelete(bool deleteTotal)
        {
            // FieldDelete passes deleteTotal through; what a partial deletion keeps is decided by
            // the control.
            return ocx?.FieldDelete(deleteTotal) ?? throw new AxHost.InvalidActiveXStateException("FieldDelete", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean FieldInsert(string fieldText)
        {
            return ocx?.FieldInsert(fieldText) ?? throw new AxHost.InvalidActiveXStateException("FieldInsert", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// TextExport, TextImport and RTFExport forward the file name as given and return the
        /// control's Boolean; the wrapper does no file access itself.
        /// </summary>
        public virtual Boolean TextExport(string fileName)
        {
            return ocx?.TextExport(fileName) ?? throw new AxHost.InvalidActiveXStateException("TextExport", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean TextImport(string fileName)
        {
            return ocx?.TextImport(fileName) ?? throw new AxHost.InvalidActiveXStateException("TextImport", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean RTFExport(string fileName)
        {
            return ocx?.RTFExport(fileName) ?? throw new AxHost.InvalidActiveXStateException("RTFExport", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Imports with extended omitted: the file name plus one Missing.Value make two entries,
        /// and the result is unboxed as bool.
        /// </summary>
        public virtual Boolean RTFImport(string fileName)
        {
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RTFImport", AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            object[] paramsArray = new object[] { fileName, Missing.Value };
            Type comClass = typeof(Tx4oleLib._DTX4OLE);
            System.Reflection.MethodInfo target = comClass.GetMethod("RTFImport");
            bool retVal = (bool)target.Invoke(ocx, paramsArray);
            return retVal;
        }

        public virtual Boolean RTFImport(string fileName, Object extended)
        {
            return ocx?.RTFImport(fileName, extended) ?? throw new AxHost.InvalidActiveXStateException("RTFImport", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Clip takes a short action code forwarded unchanged; the wrapper does not touch the
        /// clipboard itself.
        /// </summary>
        public virtual void Clip(short action)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("Clip", AxHost.ActiveXInvokeKind.MethodInvoke)).Clip(action);
        }

        public virtual Boolean VTSpellCheck()
        {
            return ocx?.VTSpellCheck() ?? throw new AxHost.InvalidActiveXStateException("VTSpellCheck", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        /// <summary>
        /// Redo and Undo return the control's Boolean without checking CanRedo or CanUndo first.
        /// </summary>
        public virtual Boolean Redo()
        {
            return ocx?.Redo() ?? throw new AxHost.InvalidActiveXStateException("Redo", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean Undo()
        {
            return ocx?.Undo() ?? throw new AxHost.InvalidActiveXStateException("Undo", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void FindReplace(short typeOfDialog)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("FindReplace", AxHost.ActiveXInvokeKind.MethodInvoke)).FindReplace(typeOfDialog);
        }

        public virtual Boolean FontDialog()
        {
            return ocx?.FontDialog() ?? throw new AxHost.InvalidActiveXStateException("FontDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual Boolean ParagraphDialog()
        {
            return ocx?.ParagraphDialog() ?? throw new AxHost.InvalidActiveXStateException("ParagraphDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        public virtual void PrintPage(short pageNumber)
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("PrintPage", AxHost.ActiveXInvokeKind.MethodInvoke)).PrintPage(pageNumber);
        }

        /// <summary>
        /// Named CtlRefresh because Control already has a Refresh method. This one calls the
        /// control's own Refresh through ocx and leaves the inherited Refresh alone.
        /// </summary>
        public virtual void CtlRefresh()
        {
            (ocx ?? throw new AxHost.InvalidActiveXStateException("CtlRefresh", AxHost.ActiveXInvokeKind.MethodInvoke)).Refresh();
        }

        /// <summary>
        /// AxHost override that subscribes to the control's events. It builds the multicaster
        /// around this instance and registers it with the control's connection point for the
        /// _DTX4OLEEvents interface; the cookie it keeps is what DetachSink later disconnects.
        /// </summary>
        protected override void CreateSink()
        {
            // Any exception while setting up the sink is swallowed. Properties and methods keep
            // working, but the events declared above are then not raised through this sink.
            try
            {
                // Created before the cookie so that the connection point is given a live sink
                // object to call back into.
                eventMulticaster = new AxNorvoZoEventMulticaster(this);
                // typeof(_DTX4OLEEvents) selects which outgoing interface of the control the sink
                // is attached to; the cookie holds that registration until Disconnect is called.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Tx4oleLib._DTX4OLEEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost override that ends event delivery by disconnecting the cookie created in
        /// CreateSink.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink threw before the cookie existed, cookie is null, and the resulting
                // NullReferenceException is caught and ignored like any other failure here. The
                // field is not cleared afterwards.
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// AxHost override that obtains the control object through GetOcx, casts it to _DTX4OLE and
        /// publishes it in ocx for the forwarding members.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast is swallowed and leaves ocx as it was, so the problem shows up
                // later as InvalidActiveXStateException from the first property or method used.
                ocx = (Tx4oleLib._DTX4OLE)GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each RaiseOn method forwards one control event: it passes sender and the argument object
        /// unchanged to the subscribers of the matching public event. Being internal, they can be
        /// called only from this assembly.
        /// </summary>
        internal void RaiseOnTextFrameDeactivated(object sender, _DTX4OLEEvents_TextFrameDeactivatedEvent e)
        {
            // ?.Invoke reads the delegate once, so a handler removed on another thread between the
            // test and the call cannot cause a NullReferenceException. With no subscribers,
            // nothing happens.
            TextFrameDeactivated?.Invoke(sender, e);
        }

        internal void RaiseOnTextFrameActivated(object sender, _DTX4OLEEvents_TextFrameActivatedEvent e)
        {
            TextFrameActivated?.Invoke(sender, e);
        }

        internal void RaiseOnObjectRightClicked(object sender, _DTX4OLEEvents_ObjectRightClickedEvent e)
        {
            ObjectRightClicked?.Invoke(sender, e);
        }

        internal void RaiseOnXMLInvalid(object sender, _DTX4OLEEvents_XMLInvalidEvent e)
        {
            XMLInvalid?.Invoke(sender, e);
        }

        internal void RaiseOnXMLNotWellFormed(object sender, _DTX4OLEEvents_XMLNotWellFormedEvent e)
        {
            XMLNotWellFormed?.Invoke(sender, e);
        }

        /// <summary>
        /// Notifications without data are forwarded with the EventArgs object received, not
        /// EventArgs.Empty, so handlers see exactly what the caller passed.
        /// </summary>
        internal void RaiseOnTableFormatChanged(object sender, EventArgs e)
        {
            TableFormatChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Raises StyleChangedEvent only; Control's inherited StyleChanged event is not invoked.
        /// </summary>
        internal void RaiseOnStyleChangedEvent(object sender, EventArgs e)
        {
            StyleChangedEvent?.Invoke(sender, e);
        }

        internal void RaiseOnStyleListChanged(object sender, EventArgs e)
        {
            StyleListChanged?.Invoke(sender, e);
        }

        internal void RaiseOnFieldLinkClicked(object sender, _DTX4OLEEvents_FieldLinkClickedEvent e)
        {
            FieldLinkClicked?.Invoke(sender, e);
        }

        internal void RaiseOnHeaderFooterDeactivated(object sender, _DTX4OLEEvents_HeaderFooterDeactivatedEvent e)
        {
            HeaderFooterDeactivated?.Invoke(sender, e);
        }

        internal void RaiseOnHeaderFooterActivated(object sender, _DTX4OLEEvents_HeaderFooterActivatedEvent e)
        {
            HeaderFooterActivated?.Invoke(sender, e);
        }

        internal void RaiseOnTableDeleted(object sender, _DTX4OLEEvents_TableDeletedEvent e)
        {
            TableDeleted?.Invoke(sender, e);
        }

        internal void RaiseOnTableCreated(object sender, _DTX4OLEEvents_TableCreatedEvent e)
        {
            TableCreated?.Invoke(sender, e);
        }

        internal void RaiseOnViewWordDblClicked(object sender, _DTX4OLEEvents_ViewWordDblClickedEvent e)
        {
            ViewWordDblClicked?.Invoke(sender, e);
        }

        internal void RaiseOnViewClicked(object sender, _DTX4OLEEvents_ViewClickedEvent e)
        {
            ViewClicked?.Invoke(sender, e);
        }

        internal void RaiseOnKeyStateChange(object sender, EventArgs e)
        {
            KeyStateChange?.Invoke(sender, e);
        }

        internal void RaiseOnAutoScroll(object sender, EventArgs e)
        {
            AutoScroll?.Invoke(sender, e);
        }

        internal void RaiseOnCaretOutBottom(object sender, EventArgs e)
        {
            CaretOutBottom?.Invoke(sender, e);
        }

        internal void RaiseOnCaretOutRight(object sender, EventArgs e)
        {
            CaretOutRight?.Invoke(sender, e);
        }

        internal void RaiseOnCaretOutTop(object sender, EventArgs e)
        {
            CaretOutTop?.Invoke(sender, e);
        }

        internal void RaiseOnCaretOutLeft(object sender, EventArgs e)
        {
            CaretOutLeft?.Invoke(sender, e);
        }

        internal void RaiseOnCaretOut(object sender, EventArgs e)
        {
            CaretOut?.Invoke(sender, e);
        }

        internal void RaiseOnParagraphFormatChange(object sender, EventArgs e)
        {
            ParagraphFormatChange?.Invoke(sender, e);
        }

        internal void RaiseOnParagraphChange(object sender, EventArgs e)
        {
            ParagraphChange?.Invoke(sender, e);
        }

        internal void RaiseOnPageFormatChange(object sender, EventArgs e)
        {
            PageFormatChange?.Invoke(sender, e);
        }

        internal void RaiseOnCharFormatChange(object sender, EventArgs e)
        {
            CharFormatChange?.Invoke(sender, e);
        }

        internal void RaiseOnZoomed(object sender, EventArgs e)
        {
            Zoomed?.Invoke(sender, e);
        }

        internal void RaiseOnVExpand(object sender, EventArgs e)
        {
            VExpand?.Invoke(sender, e);
        }

        internal void RaiseOnHExpand(object sender, EventArgs e)
        {
            HExpand?.Invoke(sender, e);
        }

        internal void RaiseOnFieldLeft(object sender, _DTX4OLEEvents_FieldLeftEvent e)
        {
            FieldLeft?.Invoke(sender, e);
        }

        internal void RaiseOnFieldEntered(object sender, _DTX4OLEEvents_FieldEnteredEvent e)
        {
            // FieldEntered and FieldLeft are raised independently; this class does not check that
            // they arrive in pairs.
            FieldEntered?.Invoke(sender, e);
        }

        internal void RaiseOnAutoLink(object sender, EventArgs e)
        {
            AutoLink?.Invoke(sender, e);
        }

        internal void RaiseOnObjectScrollOut(object sender, _DTX4OLEEvents_ObjectScrollOutEvent e)
        {
            ObjectScrollOut?.Invoke(sender, e);
        }

        internal void RaiseOnObjectGethWnd(object sender, _DTX4OLEEvents_ObjectGethWndEvent e)
        {
            ObjectGethWnd?.Invoke(sender, e);
        }

        internal void RaiseOnObjectSetData(object sender, _DTX4OLEEvents_ObjectSetDataEvent e)
        {
            // The get-data, set-data and zoom notifications forward their argument objects by
            // reference, so any values a handler writes into them are visible to whoever raised
            // the event.
            ObjectSetData?.Invoke(sender, e);
        }

        internal void RaiseOnObjectGetData(object sender, _DTX4OLEEvents_ObjectGetDataEvent e)
        {
            ObjectGetData?.Invoke(sender, e);
        }

        internal void RaiseOnObjectPrint(object sender, _DTX4OLEEvents_ObjectPrintEvent e)
        {
            ObjectPrint?.Invoke(sender, e);
        }

        internal void RaiseOnObjectGetZoom(object sender, _DTX4OLEEvents_ObjectGetZoomEvent e)
        {
            ObjectGetZoom?.Invoke(sender, e);
        }

        internal void RaiseOnObjectSetZoom(object sender, _DTX4OLEEvents_ObjectSetZoomEvent e)
        {
            ObjectSetZoom?.Invoke(sender, e);
        }

        internal void RaiseOnConnectTools(object sender, EventArgs e)
        {
            ConnectTools?.Invoke(sender, e);
        }

        internal void RaiseOnObjectCreated(object sender, _DTX4OLEEvents_ObjectCreatedEvent e)
        {
            ObjectCreated?.Invoke(sender, e);
        }

        internal void RaiseOnObjectDeleted(object sender, _DTX4OLEEvents_ObjectDeletedEvent e)
        {
            ObjectDeleted?.Invoke(sender, e);
        }

        internal void RaiseOnError(object sender, _DTX4OLEEvents_ErrorEvent e)
        {
            // Control errors reach the host only through this event; nothing here logs or throws
            // them, so with no Error subscriber they pass unnoticed by this wrapper.
            Error?.Invoke(sender, e);
        }

        internal void RaiseOnObjectDblClicked(object sender, _DTX4OLEEvents_ObjectDblClickedEvent e)
        {
            ObjectDblClicked?.Invoke(sender, e);
        }

        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            // Raises ClickEvent only; Control's own Click event and OnClick are not called, so
            // handlers attached to Click do not see this notification.
            ClickEvent?.Invoke(sender, e);
        }

        internal void RaiseOnObjectSized(object sender, _DTX4OLEEvents_ObjectSizedEvent e)
        {
            ObjectSized?.Invoke(sender, e);
        }

        internal void RaiseOnObjectMoved(object sender, _DTX4OLEEvents_ObjectMovedEvent e)
        {
            ObjectMoved?.Invoke(sender, e);
        }

        internal void RaiseOnObjectClicked(object sender, _DTX4OLEEvents_ObjectClickedEvent e)
        {
            ObjectClicked?.Invoke(sender, e);
        }

        internal void RaiseOnFieldSetCursor(object sender, _DTX4OLEEvents_FieldSetCursorEvent e)
        {
            FieldSetCursor?.Invoke(sender, e);
        }

        internal void RaiseOnFieldDeleted(object sender, _DTX4OLEEvents_FieldDeletedEvent e)
        {
            FieldDeleted?.Invoke(sender ,e);
        }

        internal void RaiseOnFieldDblClicked(object sender, _DTX4OLEEvents_FieldDblClickedEvent e)
        {
            FieldDblClicked?.Invoke(sender, e);
        }

        internal void RaiseOnFieldCreated(object sender, _DTX4OLEEvents_FieldCreatedEvent e)
        {
            FieldCreated?.Invoke(sender, e);
        }

        internal void RaiseOnFieldClicked(object sender, _DTX4OLEEvents_FieldClickedEvent e)
        {
            FieldClicked?.Invoke(sender, e);
        }

        internal void RaiseOnFieldChanged(object sender, _DTX4OLEEvents_FieldChangedEvent e)
        {
            FieldChanged?.Invoke(sender, e);
        }

        internal void RaiseOnMouseUpEvent(object sender, _DTX4OLEEvents_MouseUpEvent e)
        {
            // Raises MouseUpEvent with the control's own argument type, not MouseEventArgs, and
            // leaves the inherited MouseUp untouched.
            MouseUpEvent?.Invoke(sender, e);
        }

        internal void RaiseOnMouseMoveEvent(object sender, _DTX4OLEEvents_MouseMoveEvent e)
        {
            MouseMoveEvent?.Invoke(sender, e);
        }

        internal void RaiseOnMouseDownEvent(object sender, _DTX4OLEEvents_MouseDownEvent e)
        {
            MouseDownEvent?.Invoke(sender, e);
        }

        internal void RaiseOnKeyUpEvent(object sender, _DTX4OLEEvents_KeyUpEvent e)
        {
            KeyUpEvent?.Invoke(sender, e);
        }

        internal void RaiseOnKeyPressEvent(object sender, _DTX4OLEEvents_KeyPressEvent e)
        {
            KeyPressEvent?.Invoke(sender, e);
        }

        internal void RaiseOnKeyDownEvent(object sender, _DTX4OLEEvents_KeyDownEvent e)
        {
            // Raises KeyDownEvent only; the inherited KeyDown event is not invoked, so key
            // handlers must subscribe here to see the control's notifications.
            KeyDownEvent?.Invoke(sender, e);
        }

        internal void RaiseOnSizeEvent(object sender, EventArgs e)
        {
            // SizeEvent and MoveEvent are separate from the inherited Resize and Move events and
            // from the Size property; only their own subscribers are called.
            SizeEvent?.Invoke(sender, e);
        }

        internal void RaiseOnMoveEvent(object sender, EventArgs e)
        {
            MoveEvent?.Invoke(sender, e);
        }

        internal void RaiseOnPosChange(object sender, EventArgs e)
        {
            PosChange?.Invoke(sender, e);
        }

        internal void RaiseOnVScroll(object sender, EventArgs e)
        {
            VScroll?.Invoke(sender, e);
        }

        internal void RaiseOnHScroll(object sender, EventArgs e)
        {
            HScroll?.Invoke(sender, e);
        }

        internal void RaiseOnDblClick(object sender, EventArgs e)
        {
            DblClick?.Invoke(sender, e);
        }

        internal void RaiseOnChange(object sender, EventArgs e)
        {
            // Change, the class's DefaultEvent, fires like the others only through this method,
            // with sender and e passed through as received.
            Change?.Invoke(sender, e);
        }
    }
}
