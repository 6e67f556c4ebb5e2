/*
 * Hosts a COM ActiveX button-bar control inside Windows Forms through AxHost, using a fixed class
 * id, and exposes the control's properties, its About box and three mouse events to .NET callers.
 * AxHost creates the control. AttachInterfaces then casts the created object to _DTXBBAR and
 * stores it in ocx, and every property and AboutBox goes through that field; until the cast
 * succeeds, most members throw InvalidActiveXStateException. CreateSink registers an
 * AxTXButtonBarEventMulticaster as the control's event sink, and DetachSink disconnects it again.
 * Mouse calls from the control reach the multicaster, which packs the four arguments into an event
 * object and has the host raise the matching .NET event, with the host itself as sender.
 */
namespace AxTx4oleLib
{
  using System;
  using System.Runtime.InteropServices;
  using Microsoft.Win32;
  
  
  /// <summary>
  /// Windows Forms host for the ActiveX control. The ClsidAttribute and the string passed to the
  /// base constructor name the same class id, and DesignTimeVisible lets the host appear in the
  /// designer. The constructor does not set ocx, the sink or the cookie; only the AxHost lifecycle
  /// overrides further down set them.
  /// </summary>
  [System.Windows.Forms.AxHost.ClsidAttribute("{ab949ac9-ec97-11d9-9e2b-004005a9abd2}")]
  [System.ComponentModel.DesignTimeVisibleAttribute(true)]
  public class AxTXButtonBar : System.Windows.Forms.AxHost
  {
    
    /// <summary>
    /// Typed reference to the created control. It stays null until AttachInterfaces succeeds, and
    /// every property and AboutBox checks it before use.
    /// </summary>
    private Tx4oleLib._DTXBBAR ocx;
    
    /// <summary>
    /// Sink object that receives the control's mouse calls. CreateSink creates it and this field
    /// holds it while it is connected.
    /// </summary>
    private AxTXButtonBarEventMulticaster eventMulticaster;
    
    /// <summary>
    /// Connection made by CreateSink, which DetachSink disconnects. If CreateSink failed, this
    /// stays null; the NullReferenceException that Disconnect then raises in DetachSink is caught
    /// and ignored.
    /// </summary>
    private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
    
    /// <summary>
    /// Passes the class id to AxHost without braces. The control is not created in this
    /// constructor, so ocx is still null when construction ends.
    /// </summary>
    public AxTXButtonBar() : 
        base("ab949ac9-ec97-11d9-9e2b-004005a9abd2")
    {
      // Registers AboutBox so AxHost can show the control's About box, for example from a designer
      // command. AboutBox throws if it is invoked before the control exists.
      SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
    }
    
    /// <summary>
    /// Overrides Control.Enabled and maps it to the control's stock Enabled property, DispId -514.
    /// Designer serialization is hidden, so the value is not written into generated form code.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(-514)]
    [System.ComponentModel.BrowsableAttribute(true)]
    public override bool Enabled
    {
      get
      {
        // Reads from the control only when it exists and AxHost's PropsValid allows access to its
        // properties. Otherwise it falls back to the Windows Forms value, so reading this before
        // creation returns the host's state instead of throwing, unlike every other property here.
        if (((ocx != null) 
                    && PropsValid()))
        {
          return this.ocx.Enabled;
        }
        else
        {
          return base.Enabled;
        }
      }
      set
      {
        // The host's own state is set first and on every call, so the value is kept even while ocx
        // is null. It is forwarded to the control only when ocx exists, and this class never
        // pushes an earlier value to the control later.
        base.Enabled = value;
        if ((ocx != null))
        {
          this.ocx.Enabled = value;
        }
      }
    }
    
    /// <summary>
    /// Stock border style, DispId -504, passed through as a short. The control decides which values
    /// are valid; this wrapper neither checks nor converts them. Both accessors throw
    /// InvalidActiveXStateException when ocx is null, naming the property and whether it was a get
    /// or a set.
    /// </summary>
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.Runtime.InteropServices.DispIdAttribute(-504)]
    public virtual short BorderStyle
    {
      get
      {
        if ((ocx == null))
        {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
        }
        return this.ocx.BorderStyle;
      }
      set
      {
        if ((ocx == null))
        {
          throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
        }
        this.ocx.BorderStyle = value;
      }
    }

        /// <summary>
        /// Window handle reported by the control as a 32-bit int; ComAliasName records the COM type
        /// as System.Int32. Browsable(false) keeps it out of the property grid. It is distinct from
        /// the host's own Handle property, and the setter hands the value straight to the control.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("System.Int32")]
        [System.Runtime.InteropServices.DispIdAttribute(-515)]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.hWnd;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd = value;
            }
        }
        /// <summary>
        /// From here on, the properties use the control's own positive DispIds, numbered 1 through
        /// 25 in declaration order ending with PosTabSelect. All of them follow one pattern: throw
        /// InvalidActiveXStateException if ocx is null, otherwise read or write the control's
        /// property directly, with no caching or validation in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short Language
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Language", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Language;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Language", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Language = value;
            }
        }
        /// <summary>
        /// The string is handed to the control unchanged; the control alone decides what happens on
        /// a null, empty or unknown value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string ResourceFile
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResourceFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ResourceFile;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResourceFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ResourceFile = value;
            }
        }
        /// <summary>
        /// Style and Appearance both use the AppearanceStyles enum but are separate control
        /// properties, DispIds 3 and 4. This wrapper keeps no link between them, so any dependency
        /// between the two lies inside the control.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual Tx4oleLib.AppearanceStyles Style
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Style", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Style;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Style", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Style = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual Tx4oleLib.AppearanceStyles Appearance
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Appearance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Appearance;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Appearance", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Appearance = value;
            }
        }

        /// <summary>
        /// PosFontName and the other Pos properties through PosTabSelect are all shorts passed
        /// through as is. PosFontName is typed as short like the rest, not as a string.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual short PosFontName
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosFontName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosFontName;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosFontName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosFontName = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual short PosFontSize
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosFontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosFontSize;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosFontSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosFontSize = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual short PosFontBold
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosFontBold", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosFontBold;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosFontBold", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosFontBold = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        public virtual short PosFontItalic
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosFontItalic", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosFontItalic;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosFontItalic", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosFontItalic = value;
            }
        }
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual short PosFontUnderline
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosFontUnderline", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosFontUnderline;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosFontUnderline", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosFontUnderline = value;
            }
        }
        /// <summary>
        /// Reads and writes go straight to the control on every access, so two reads in a row can
        /// return different values if the control changes the value in between.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosParaLeft
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosParaLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosParaLeft;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosParaLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosParaLeft = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosParaRight
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosParaRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosParaRight;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosParaRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosParaRight = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosParaCentered
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosParaCentered", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosParaCentered;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosParaCentered", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosParaCentered = value;
            }
        }
        /// <summary>
        /// Because designer serialization is hidden for this and its neighbours, values for the Pos
        /// properties must be set in code after the control exists; they are not restored from form
        /// code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual short PosParaJustified
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosParaJustified", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosParaJustified;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosParaJustified", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosParaJustified = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosListBulleted
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosListBulleted", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosListBulleted;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosListBulleted", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosListBulleted = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosListNumbered
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosListNumbered", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosListNumbered;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosListNumbered", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosListNumbered = value;
            }
        }
        /// <summary>
        /// Example: setting PosZoom = 5 while ocx is null throws InvalidActiveXStateException with
        /// the name PosZoom and kind PropertySet, and nothing is stored for later.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosZoom
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosZoom;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosZoom", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosZoom = value;
            }
        }
        /// <summary>
        /// Like all the Pos properties, the getter never falls back to a host value the way Enabled
        /// does; without a control, reading throws.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosControlChars
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosControlChars", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosControlChars;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosControlChars", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosControlChars = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosTabLeft
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosTabLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosTabLeft;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosTabLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosTabLeft = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosTabRight
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosTabRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosTabRight;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosTabRight", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosTabRight = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosTabCentered
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosTabCentered", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosTabCentered;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosTabCentered", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosTabCentered = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosTabDecimal
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosTabDecimal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosTabDecimal;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosTabDecimal", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosTabDecimal = value;
            }
        }
        /// <summary>
        /// The short value is exchanged with the control without range checks; an out-of-range
        /// number is passed through and handled, or rejected, by the control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual short PosStyle
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosStyle;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosStyle = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosXMLAdd
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosXMLAdd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosXMLAdd;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosXMLAdd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosXMLAdd = value;
            }
        }
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosXMLRemove
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosXMLRemove", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosXMLRemove;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosXMLRemove", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosXMLRemove = value;
            }
        }
        /// <summary>
        /// Last of the sequential DispIds, 25. It behaves exactly like the other Pos properties, so
        /// the same rules about ocx being created first apply.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual short PosTabSelect
        {
            get
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosTabSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PosTabSelect;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PosTabSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PosTabSelect = value;
            }
        }
    /// <summary>
    /// These are raised only through the internal Raise methods below, which the multicaster calls
    /// when the control reports a mouse action; handlers receive the host as sender. The Event
    /// suffix keeps them apart from the MouseUp, MouseMove and MouseDown events the host inherits
    /// from Control, which this class does not raise.
    /// </summary>
    public event _DTXBBAREvents_MouseUpEventHandler MouseUpEvent;
    public event _DTXBBAREvents_MouseMoveEventHandler MouseMoveEvent;
    public event _DTXBBAREvents_MouseDownEventHandler MouseDownEvent;

    /// <summary>
    /// Asks the control to show its About box; it is also the target of the delegate registered in
    /// the constructor. Throws InvalidActiveXStateException with kind MethodInvoke when ocx is
    /// null.
    /// </summary>
    public virtual void AboutBox()
    {
      if ((ocx == null))
      {
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
      }
      ocx.AboutBox();
    }
    
    /// <summary>
    /// AxHost override that connects the control's event source to a new multicaster, using the
    /// _DTXBBAREvents interface to choose the connection point. It reads ocx, so it depends on
    /// AttachInterfaces having already set it. Any exception, for example when no matching
    /// connection point exists, is discarded: cookie stays null, the three mouse events are never
    /// raised, and the caller gets no error.
    /// </summary>
    protected override void CreateSink()
    {
      try
      {
        // The sink has to exist before the cookie, because the connection is made to this object.
        // If the cookie then fails, the multicaster remains assigned but unconnected.
        eventMulticaster = new AxTXButtonBarEventMulticaster(this);
        cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(Tx4oleLib._DTXBBAREvents));
      }
      catch (System.Exception )
      {
      }
    }
    
    /// <summary>
    /// AxHost override that undoes CreateSink by disconnecting the cookie. All exceptions are
    /// discarded, including the one raised when cookie is null. Both the cookie and the multicaster
    /// fields keep their values afterwards.
    /// </summary>
    protected override void DetachSink()
    {
      try
      {
        cookie.Disconnect();
      }
      catch (System.Exception )
      {
      }
    }
    
    /// <summary>
    /// AxHost override that stores the created COM object as _DTXBBAR. If GetOcx returns an object
    /// without that interface, the cast throws, the exception is discarded and ocx stays null.
    /// Later property accesses then throw InvalidActiveXStateException, rather than the failure
    /// showing up here.
    /// </summary>
    protected override void AttachInterfaces()
    {
      try
      {
        ocx = ((Tx4oleLib._DTXBBAR)(GetOcx()));
      }
      catch (System.Exception )
      {
      }
    }

    /// <summary>
    /// Called by the multicaster for each MouseUp from the control. With no handler subscribed the
    /// call does nothing, so the event object built by the multicaster is simply dropped. sender is
    /// whatever the multicaster passes, which is the host.
    /// </summary>
    internal void RaiseOnMouseUpEvent(object sender, _DTXBBAREvents_MouseUpEvent e)
    {
      if (MouseUpEvent != null)
      {
        MouseUpEvent(sender, e);
      }
    }

    /// <summary>
    /// Same as the MouseUp path, but for MouseMoveEvent. The multicaster allocates one event object
    /// per call from the control, whether or not anyone is listening.
    /// </summary>
    internal void RaiseOnMouseMoveEvent(object sender, _DTXBBAREvents_MouseMoveEvent e)
    {
      if (MouseMoveEvent != null)
      {
        MouseMoveEvent(sender, e);
      }
    }

    /// <summary>
    /// Example: for a control call MouseDown(1, 0, 10, 20), the multicaster builds an object with
    /// button 1, shift 0, x 10 and y 20 and passes it here. Each MouseDownEvent handler then
    /// receives (host, that object). The numbers arrive unchanged from the control, which sets
    /// their meaning and units.
    /// </summary>
    internal void RaiseOnMouseDownEvent(object sender, _DTXBBAREvents_MouseDownEvent e)
    {
      if (MouseDownEvent != null)
      {
        MouseDownEvent(sender, e);
      }
    }
  }

  /// <summary>
  /// Argument holder for MouseUpEvent: four public, writable fields, copied as given, with no
  /// validation and no EventArgs base class. All handlers of one event share the same instance, so
  /// a change one handler makes to a field is seen by the handlers called after it.
  /// </summary>
  public class _DTXBBAREvents_MouseUpEvent
    {
    public short button;
    public short shift;
    public int x;
    public int y;

    /// <summary>
    /// Copies the arguments in the order the control's sink method receives them. button and shift
    /// are shorts, while x and y are ints.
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
  /// Same four fields and copying constructor as the MouseUp holder, but a separate type used only
  /// by MouseMoveEvent.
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
  /// Same layout again, used only by MouseDownEvent. The three holder types share no base class, so
  /// code cannot treat them through one type.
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
  /// Implements the control's _DTXBBAREvents interface so it can be registered as the COM event
  /// sink. Each method turns one incoming call into an event on the parent host. It keeps no state
  /// besides the parent; if parent were null, every incoming call would throw
  /// NullReferenceException. CreateSink always passes the host itself.
  /// </summary>
  public class AxTXButtonBarEventMulticaster : Tx4oleLib._DTXBBAREvents
  {
    
    private AxTXButtonBar parent;
    
    public AxTXButtonBarEventMulticaster(AxTXButtonBar parent)
    {
      this.parent = parent;
    }
    
    /// <summary>
    /// The arguments are wrapped without change, and the parent is passed as sender, so handlers
    /// see the host rather than the multicaster or the COM object.
    /// </summary>
    public virtual void MouseUp(short button, short shift, int x, int y)
    {
      _DTXBBAREvents_MouseUpEvent e = new _DTXBBAREvents_MouseUpEvent(button, shift, x, y);
      parent.RaiseOnMouseUpEvent(parent, e);
    }
    
    /// <summary>
    /// Same path as MouseUp: one new MouseMove holder per call, forwarded to the parent's raise
    /// method.
    /// </summary>
    public virtual void MouseMove(short button, short shift, int x, int y)
    {
      _DTXBBAREvents_MouseMoveEvent e = new _DTXBBAREvents_MouseMoveEvent(button, shift, x, y);
      parent.RaiseOnMouseMoveEvent(parent, e);
    }
    
    /// <summary>
    /// Same path for MouseDown. Nothing here filters or merges calls; each call from the control
    /// produces exactly one raise attempt on the parent.
    /// </summary>
    public virtual void MouseDown(short button, short shift, int x, int y)
    {
      _DTXBBAREvents_MouseDownEvent e = new _DTXBBAREvents_MouseDownEvent(button, shift, x, y);
      parent.RaiseOnMouseDownEvent(parent, e);
    }
  }
}
