/*
 * Exposes a block of the hosted ActiveX text control's properties to Windows Forms code as
 * ordinary .NET properties on this AxHost subclass, continuing a partial class. Each accessor
 * checks the ocx field for null, throwing InvalidActiveXStateException if it is, and otherwise
 * forwards the get or set to the same-named member of ocx; CtlEditMode is the one exception and
 * forwards to EditMode. Nothing is cached in the wrapper, so every read and write is a live call
 * into the control. The DispIdAttribute values run in sequence from 32 to 71, one per property.
 * DesignerSerializationVisibility.Hidden on every property keeps the form designer from writing
 * these values into generated code, so they have to be set from code at run time.
 */
namespace AxTx4oleLib {
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///An instance of this class is created for each component that will be displayed on
    ///a form.
    /// </summary>
    public partial class AxNorvoZo : System.Windows.Forms.AxHost {
        /// <summary>
        ///    Specifies or returns the selected text in a text control.
        /// </summary>
        [
            DispIdAttribute(32),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual string SelText {
            // Each read goes straight to the hosted control and nothing is kept in this wrapper,
            // so the selected text returned is whatever the control holds at the moment of the
            // call.
            get {
                // The guard runs before ocx is touched. Without it, a read while ocx is null would
                // surface as a bare NullReferenceException instead of an error that names the
                // property.
                if (this.ocx == null) {
                    // PropertyGet marks the failure as a read; the setter below passes PropertySet
                    // with the same name, so the exception tells the caller which direction of
                    // access failed.
                    throw new InvalidActiveXStateException("SelText", ActiveXInvokeKind.PropertyGet);
                }
                // Any string the control returns, empty included, is handed back unchanged; the
                // wrapper adds no trimming or conversion.
                return this.ocx.SelText;
            }
            // The setter does no validation of its own. Null or an empty string is passed to the
            // control as given, and the control alone decides what happens with it.
            set {
                if (this.ocx == null) {
                    // The check is repeated in the setter rather than shared, so each accessor
                    // stays correct even if only one side of the property is overridden.
                    throw new InvalidActiveXStateException("SelText", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelText = value;
            }
        }

        /// <summary>
        ///    Specifies or returns whether child windows are clipped from the
        ///    appearing device context of a text control.
        /// </summary>
        [
            DispIdAttribute(33),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool ClipChildren {
            // Boolean properties need no conversion in either direction; the value moves between
            // the caller and the control unchanged.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ClipChildren", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClipChildren;
            }
            set {
                if (this.ocx == null) {
                    // The string literal here must match the property's public name. If the
                    // property is renamed and both literals are not updated, exception messages
                    // will point at the old name.
                    throw new InvalidActiveXStateException("ClipChildren", ActiveXInvokeKind.PropertySet);
                }
                // The assignment is sent to the control at once rather than stored in this
                // wrapper, so reading ClipChildren right afterwards asks the control again.
                this.ocx.ClipChildren = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns whether sibling windows are clipped from the
        ///    appearing device context of a text control.
        /// </summary>
        [
            DispIdAttribute(34),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool ClipSiblings {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ClipSiblings", ActiveXInvokeKind.PropertyGet);
                }
                // Reads and writes of ClipSiblings are independent of ClipChildren; changing one
                // here does nothing to the other in the wrapper.
                return this.ocx.ClipSiblings;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ClipSiblings", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ClipSiblings = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns whether the size of the scroll area
        ///    follows any size changes of document elements or not.
        /// </summary>
        [
            DispIdAttribute(35),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short SizeMode {
            // The control's short value is returned as is. No mapping to an enum happens here, so
            // callers work with the raw numeric codes.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("SizeMode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SizeMode;
            }
            // Like every setter in this block, the null guard must come first, because the
            // conversion and assignment that follow both depend on ocx.
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("SizeMode", ActiveXInvokeKind.PropertySet);
                }
                // Convert.ToInt16 receives a value that is already a short, so it cannot overflow.
                // Any value from -32768 to 32767 reaches the control unchanged; for example, 2
                // stays 2. Any range check is left to the control.
                this.ocx.SizeMode = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the language used for user dialogs and
        ///    status messages.
        /// </summary>
        [
            DispIdAttribute(36),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short Language {
            // Because the property is virtual, a derived wrapper can override it; the null guard
            // here applies only if that override calls the base implementation.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Language", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Language;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("Language", ActiveXInvokeKind.PropertySet);
                }
                // The wrapper accepts any short language code and does not reject unsupported
                // ones; only the control can refuse the value.
                this.ocx.Language = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the view mode.
        /// </summary>
        [
            DispIdAttribute(37),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short ViewMode {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ViewMode", ActiveXInvokeKind.PropertyGet);
                }
                // The current mode is fetched from the control on every read, so the value can
                // change between two reads if the control's state changes in between.
                return this.ocx.ViewMode;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ViewMode", ActiveXInvokeKind.PropertySet);
                }
                // A single assignment hands the new mode to the control, and this setter raises no
                // event of its own when the mode changes.
                this.ocx.ViewMode = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns whether the print document is offset tor right margin or not.
        /// </summary>
        [
            DispIdAttribute(38),
            DesignerSerializationVisibility(
            DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool PrintOffset {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PrintOffset", ActiveXInvokeKind.PropertyGet);
                }
                // The boolean comes straight from the control; there is no default held here for
                // the case where ocx is null, which throws instead.
                return this.ocx.PrintOffset;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PrintOffset", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintOffset = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the zoom factor.
        /// </summary>
        [
            DispIdAttribute(39),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short ZoomFactor {
            // Since nothing is remembered here, a read returns what the control reports, which is
            // not necessarily the last value written through the setter.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ZoomFactor", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ZoomFactor;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ZoomFactor", ActiveXInvokeKind.PropertySet);
                }
                // Example: setting 150 sends the short 150 through Convert.ToInt16 and then to the
                // control unchanged; setting 0 likewise forwards 0 without any check here.
                this.ocx.ZoomFactor = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the current form field.
        /// </summary>
        [
            DispIdAttribute(40),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short FieldCurrent {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("FieldCurrent", ActiveXInvokeKind.PropertyGet);
                }
                // The short value comes back exactly as the control reports it, and the wrapper
                // does not check whether any field exists.
                return this.ocx.FieldCurrent;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("FieldCurrent", ActiveXInvokeKind.PropertySet);
                }
                // Any short is forwarded, including negative numbers; whether such a value selects
                // anything is up to the control.
                this.ocx.FieldCurrent = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns whether the form fields are fixed-sized or not.
        /// </summary>
        [
            DispIdAttribute(41),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool FieldChangeable {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("FieldChangeable", ActiveXInvokeKind.PropertyGet);
                }
                // The flag is read from the control each time, so a change the control makes on
                // its own is visible on the next read.
                return this.ocx.FieldChangeable;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("FieldChangeable", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FieldChangeable = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns whether the user can delete form fields or not.
        /// </summary>
        [
            DispIdAttribute(42),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool FieldDeleteable {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("FieldDeleteable", ActiveXInvokeKind.PropertyGet);
                }
                // Returned without conversion, like the other bool members in this block.
                return this.ocx.FieldDeleteable;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("FieldDeleteable", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FieldDeleteable = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the text of the current form field.
        /// </summary>
        [
            DispIdAttribute(43),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual string FieldText {
            // The string is returned exactly as the control produces it, with no caching, so two
            // consecutive reads may differ if the field's content changed in between.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("FieldText", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FieldText;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("FieldText", ActiveXInvokeKind.PropertySet);
                }
                // An empty string is forwarded like any other value; the wrapper does not treat
                // clearing the text differently from setting it.
                this.ocx.FieldText = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the currently selected tab stop in the document.
        /// </summary>
        [
            DispIdAttribute(44),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short TabCurrent {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("TabCurrent", ActiveXInvokeKind.PropertyGet);
                }
                // The short is taken directly from the control; the wrapper does not know how many
                // tab stops exist and does not bound the value.
                return this.ocx.TabCurrent;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("TabCurrent", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TabCurrent = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the type of a tab stop.
        /// </summary>
        [
            DispIdAttribute(45),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short TabType {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("TabType", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TabType;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("TabType", ActiveXInvokeKind.PropertySet);
                }
                // The value passes through Convert.ToInt16 unchanged, so an unknown type code is
                // forwarded to the control rather than rejected here.
                this.ocx.TabType = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the position of a tab stop.
        /// </summary>
        [
            DispIdAttribute(46),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual int TabPos {
            // TabPos is an int, unlike most numeric members here, which are short, so neither
            // accessor needs a conversion call.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("TabPos", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TabPos;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("TabPos", ActiveXInvokeKind.PropertySet);
                }
                // The full int range can be passed; the wrapper sets no limit on the position sent
                // to the control.
                this.ocx.TabPos = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the number of rows a text should be lifted
        ///    or lowered in the text.
        /// </summary>
        [
            DispIdAttribute(47),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short BaseLine {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("BaseLine", ActiveXInvokeKind.PropertyGet);
                }
                // The signed short allows negative values, which are returned to the caller with
                // their sign intact.
                return this.ocx.BaseLine;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("BaseLine", ActiveXInvokeKind.PropertySet);
                }
                // Negative numbers fit the signed short and are forwarded as is; for example, -2
                // reaches the control as -2 and 3 as 3.
                this.ocx.BaseLine = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the distance between two lines in automatic
        ///    mode.
        /// </summary>
        [
            DispIdAttribute(48),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short LineSpacing {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("LineSpacing", ActiveXInvokeKind.PropertyGet);
                }
                // The current spacing is read from the control; this property and LineSpacingT are
                // separate dispatch members, and the wrapper keeps no link between them.
                return this.ocx.LineSpacing;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("LineSpacing", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LineSpacing = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the print zoom mode.
        /// </summary>
        [
            DispIdAttribute(49),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short PrintZoom {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PrintZoom", ActiveXInvokeKind.PropertyGet);
                }
                // The numeric code comes back raw, with no translation into a percentage or an
                // enum in this layer.
                return this.ocx.PrintZoom;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PrintZoom", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintZoom = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the text selection in RTF format.
        /// </summary>
        [
            DispIdAttribute(50),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual string RTFSelText {
            // The selection arrives as one string; the wrapper neither parses nor checks the RTF.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("RTFSelText", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RTFSelText;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("RTFSelText", ActiveXInvokeKind.PropertySet);
                }
                // The string is forwarded without checking that it is well-formed RTF, so a
                // malformed value reaches the control as given.
                this.ocx.RTFSelText = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the table of file filters which can be
        ///    displayed in the file open dialog.
        /// </summary>
        [
            DispIdAttribute(51),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual string ImageFilters {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ImageFilters", ActiveXInvokeKind.PropertyGet);
                }
                // The whole filter table is transferred as one string in a single call; the
                // wrapper does not split or interpret it.
                return this.ocx.ImageFilters;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ImageFilters", ActiveXInvokeKind.PropertySet);
                }
                // No format check is made on the filter string here; whatever is assigned is
                // passed to the control unchanged.
                this.ocx.ImageFilters = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the file name of the selected image.
        /// </summary>
        [
            DispIdAttribute(52),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual string ImageFilename {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ImageFilename", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ImageFilename;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ImageFilename", ActiveXInvokeKind.PropertySet);
                }
                // The wrapper does not check that the file exists or that the path is valid before
                // handing it to the control.
                this.ocx.ImageFilename = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the distance between two lines in twips.
        /// </summary>
        [
            DispIdAttribute(53),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short LineSpacingT {
            // Twips are 1/1440 inch, so a value of 240 means one sixth of an inch, and the largest
            // short, 32767, is about 22.75 inches.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("LineSpacingT", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LineSpacingT;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("LineSpacingT", ActiveXInvokeKind.PropertySet);
                }
                // Example: assigning 360 sends 360 twips, a quarter inch, to the control
                // unchanged, because the short passes through Convert.ToInt16 as is.
                this.ocx.LineSpacingT = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the selected embedded object.
        /// </summary>
        [
            DispIdAttribute(54),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short ObjectCurrent {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ObjectCurrent", ActiveXInvokeKind.PropertyGet);
                }
                // The value is read from the control, so it reflects whatever the control
                // currently reports for this property.
                return this.ocx.ObjectCurrent;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ObjectCurrent", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ObjectCurrent = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the handle of the status bar.
        /// </summary>
        [
            DispIdAttribute(55),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual int StatusBarHandle {
            // Handle values are carried as int in both directions; the wrapper does not check that
            // a handle refers to a live window.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("StatusBarHandle", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StatusBarHandle;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("StatusBarHandle", ActiveXInvokeKind.PropertySet);
                }
                // The int is forwarded unchanged, and zero is sent like any other value.
                this.ocx.StatusBarHandle = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the handle of the ruler.
        /// </summary>
        [
            DispIdAttribute(56),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual int RulerHandle {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("RulerHandle", ActiveXInvokeKind.PropertyGet);
                }
                // Read from the control on each access; no handle is cached in the wrapper.
                return this.ocx.RulerHandle;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("RulerHandle", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RulerHandle = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the handle of the button bar.
        /// </summary>
        [
            DispIdAttribute(57),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual int ButtonBarHandle {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ButtonBarHandle", ActiveXInvokeKind.PropertyGet);
                }
                // Same pattern as the other handle properties: an int read straight from the
                // control with the null guard in front.
                return this.ocx.ButtonBarHandle;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ButtonBarHandle", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ButtonBarHandle = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the scale factor for the width
        ///    of an embedded OLE object as a percentage value.
        /// </summary>
        [
            DispIdAttribute(58),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short ObjectScaleX {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ObjectScaleX", ActiveXInvokeKind.PropertyGet);
                }
                // The short passes through without scaling in this layer, so the control receives
                // exactly what the caller gives.
                return this.ocx.ObjectScaleX;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ObjectScaleX", ActiveXInvokeKind.PropertySet);
                }
                // Example: setting 200 forwards the short 200 through Convert.ToInt16 and on to
                // the control with no bounds check in the wrapper.
                this.ocx.ObjectScaleX = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the scale factor for the height
        ///    of an embedded OLE object as a percentage value.
        /// </summary>
        [
            DispIdAttribute(59),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short ObjectScaleY {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ObjectScaleY", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ObjectScaleY;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ObjectScaleY", ActiveXInvokeKind.PropertySet);
                }
                // ObjectScaleY is written independently of ObjectScaleX; setting one here leaves
                // the other untouched in the wrapper.
                this.ocx.ObjectScaleY = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or return the text flow mode of an embedded OLE object.
        /// </summary>
        [
            DispIdAttribute(60),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short ObjectTextflow {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ObjectTextflow", ActiveXInvokeKind.PropertyGet);
                }
                // Returned as a raw short code, not mapped to an enum.
                return this.ocx.ObjectTextflow;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ObjectTextflow", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ObjectTextflow = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the sizing mode of the selected OLE object.
        /// </summary>
        [
            DispIdAttribute(61),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short ObjectSizeMode {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ObjectSizeMode", ActiveXInvokeKind.PropertyGet);
                }
                // Read live from the control, like every getter in this block.
                return this.ocx.ObjectSizeMode;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ObjectSizeMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ObjectSizeMode = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the behaviour if the NorvoZo loads an external image file.
        /// </summary>
        [
            DispIdAttribute(62),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short ImageSaveMode {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ImageSaveMode", ActiveXInvokeKind.PropertyGet);
                }
                // The short code comes back as the control reports it; interpreting it is left to
                // the caller.
                return this.ocx.ImageSaveMode;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ImageSaveMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageSaveMode = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns whether loaded images will be reziesed to fit into the document or not.
        /// </summary>
        [
            DispIdAttribute(63),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short ImageDisplayMode {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ImageDisplayMode", ActiveXInvokeKind.PropertyGet);
                }
                // Despite what the summary wording might suggest, the value is a short rather than
                // a bool, so callers receive the control's numeric code unchanged.
                return this.ocx.ImageDisplayMode;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("ImageDisplayMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ImageDisplayMode = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns whether images are printed in color or not.
        /// </summary>
        [
            DispIdAttribute(64),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual bool PrintColors {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PrintColors", ActiveXInvokeKind.PropertyGet);
                }
                // A bool read directly from the control, with the same null guard as the other
                // accessors.
                return this.ocx.PrintColors;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("PrintColors", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintColors = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the edit mode.
        /// </summary>
        [
            DispIdAttribute(65),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short CtlEditMode {
            // The public name differs from the control member: reads come from ocx.EditMode, while
            // the exception literals use CtlEditMode, matching this wrapper rather than the
            // control.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("CtlEditMode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EditMode;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("CtlEditMode", ActiveXInvokeKind.PropertySet);
                }
                // Writes also target ocx.EditMode, so code that works through ocx directly must
                // use EditMode, not CtlEditMode.
                this.ocx.EditMode = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the mouse pointer.
        /// </summary>
        [
            DispIdAttribute(66),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short MousePointer {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("MousePointer", ActiveXInvokeKind.PropertyGet);
                }
                // The numeric value comes back as the control reports it, with no mapping to a
                // Windows Forms Cursor.
                return this.ocx.MousePointer;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("MousePointer", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MousePointer = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Specifies or returns the handle of the next window.
        /// </summary>
        [
            DispIdAttribute(67),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual int NextWindow {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("NextWindow", ActiveXInvokeKind.PropertyGet);
                }
                // An int, read from the control each time it is accessed.
                return this.ocx.NextWindow;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("NextWindow", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.NextWindow = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns whether it is possible to undo a text modification.
        /// </summary>
        [
            DispIdAttribute(68),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short CanUndo {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("CanUndo", ActiveXInvokeKind.PropertyGet);
                }
                // Returned as a short rather than a bool, so callers receive the control's numeric
                // value unchanged and must interpret it themselves.
                return this.ocx.CanUndo;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("CanUndo", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CanUndo = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Determines whether the last undo action can be redone or not.
        /// </summary>
        [
            DispIdAttribute(69),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual short CanRedo {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("CanRedo", ActiveXInvokeKind.PropertyGet);
                }
                // Same shape as CanUndo: a short taken straight from the control on each read.
                return this.ocx.CanRedo;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("CanRedo", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CanRedo = Convert.ToInt16(value);
            }
        }
        
        /// <summary>
        ///    Determines the number of pages in the document.
        /// </summary>
        [
            DispIdAttribute(70),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual int CurrentPages {
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("CurrentPages", ActiveXInvokeKind.PropertyGet);
                }
                // Each read asks the control anew, so the count reflects the document as it stands
                // at the moment of the call.
                return this.ocx.CurrentPages;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("CurrentPages", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentPages = value;
            }
        }
        
        /// <summary>
        ///    Specifies or returns the current user position inside a form field.
        /// </summary>
        [
            DispIdAttribute(71),
            DesignerSerializationVisibility(
                DesignerSerializationVisibility.Hidden)
        ]
        public virtual int FieldPosX {
            // The position is an int and moves in both directions without conversion; the wrapper
            // does not bound it to the length of the field's text.
            get {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("FieldPosX", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FieldPosX;
            }
            set {
                if (this.ocx == null) {
                    throw new InvalidActiveXStateException("FieldPosX", ActiveXInvokeKind.PropertySet);
                }
                // As in every accessor in this block, the null check above is the only step
                // between the caller's value and the control.
                this.ocx.FieldPosX = value;
            }
        }
    }
}
