namespace AxTx4oleLib {
    
    
    /// <summary>
    ///    This class wraps the COM control and provides access to the properties, methods, and events.
    /// </summary>
    [global::System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [global::System.ComponentModel.DefaultEventAttribute("Change")]
    [global::System.Windows.Forms.AxHost.ClsidAttribute("{A5EC6001-99E0-11E1-A4A9-0013D350667C}")]
    public partial class AxNorvoZo : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Specifies the vertical Y position of the selected object.
        /// </summary>
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(240)]
        public virtual int ObjectPosY {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjectPosY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ObjectPosY;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjectPosY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ObjectPosY = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(241)]
        public virtual bool AllowDrag {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowDrag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowDrag;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AllowDrag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowDrag = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(242)]
        public virtual bool CtlAllowDrop {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlAllowDrop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AllowDrop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlAllowDrop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowDrop = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(247)]
        public virtual bool EnableSpellChecking {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSpellChecking", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableSpellChecking;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSpellChecking", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableSpellChecking = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(248)]
        public virtual int MisspelledWords {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MisspelledWords", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MisspelledWords;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MisspelledWords", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MisspelledWords = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(252)]
        public virtual int MisspelledWordAtInputPos {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MisspelledWordAtInputPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MisspelledWordAtInputPos;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MisspelledWordAtInputPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MisspelledWordAtInputPos = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(256)]
        public virtual bool TableCanMergeCells {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableCanMergeCells", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TableCanMergeCells;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableCanMergeCells", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TableCanMergeCells = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(257)]
        public virtual bool TableCanSplitCells {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableCanSplitCells", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TableCanSplitCells;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableCanSplitCells", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TableCanSplitCells = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(259)]
        public virtual short SelectionViewMode {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectionViewMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SelectionViewMode;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectionViewMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SelectionViewMode = value;
            }
        }
        
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [global::System.Runtime.InteropServices.DispId(262)]
        public virtual short ObjectTransparency {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjectTransparency", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ObjectTransparency;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjectTransparency", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ObjectTransparency = value;
            }
        }
        
        /// <summary>
        /// An object has been right-clicked.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_ObjectRightClickedEventHandler ObjectRightClicked;
        
        /// <summary>
        /// The user has activated the text frame by changing the focus.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_TextFrameActivatedEventHandler TextFrameActivated;
        
        /// <summary>
        /// The user has deactivated the text frame by changing the focus.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_TextFrameDeactivatedEventHandler TextFrameDeactivated;
        
        /// <summary>
        /// The page has changed.
        /// </summary>
        public event global::System.EventHandler PageChanged;
        
        /// <summary>
        /// The section has changed.
        /// </summary>
        public event global::System.EventHandler SectionChanged;
        
        /// <summary>
        /// Request to check if a word is misspelled or not.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_SpellCheckTextEventHandler SpellCheckText;
        
        /// <summary>
        /// Request to update the internal values in the object.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_ObjectSetDataEventHandler ObjectSetData;
        
        public event global::AxTx4oleLib._DTX4OLEEvents_ObjectGethWndEventHandler ObjectGethWnd;
        
        /// <summary>
        /// An object has been scrolled out the top of the frame.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_ObjectScrollOutEventHandler ObjectScrollOut;

		/// <summary>
		/// Auto link
		/// </summary>
        public event global::System.EventHandler AutoLink;
        
        /// <summary>
        /// The caret has entered a field.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_FieldEnteredEventHandler FieldEntered;
        
        /// <summary>
        /// The caret has left a field.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_FieldLeftEventHandler FieldLeft;
        
        public event global::System.EventHandler HExpand;
        
        public event global::System.EventHandler VExpand;
        
        /// <summary>
        /// Announces text control's Zoomed event.
        /// </summary>
        public event global::System.EventHandler Zoomed;
        
        /// <summary>
        /// Announces text control's CharFormatChanged event.
        /// </summary>
        public event global::System.EventHandler CharFormatChange;
        
        /// <summary>
        /// Announces text control's PageFormatChanged event.
        /// </summary>
        public event global::System.EventHandler PageFormatChange;
        
        /// <summary>
        /// Announces text control's ParagraphChanged event.
        /// </summary>
        public event global::System.EventHandler ParagraphChange;
        
        /// <summary>
        /// Announces text control's ParagraphFormatChanged event.
        /// </summary>
        public event global::System.EventHandler ParagraphFormatChange;
        
        /// <summary>
        /// Announces text control's CaretOut event. Caret is out of text area.
        /// </summary>
        public event global::System.EventHandler CaretOut;
        
        /// <summary>
        /// Announces text control's CaretOutLeft event. Caret is out of text area to the left.
        /// </summary>
        public event global::System.EventHandler CaretOutLeft;
        
        /// <summary>
        /// Announces text control's CaretOutTop event. Caret is out of text area to the top.
        /// </summary>
        public event global::System.EventHandler CaretOutTop;
        
        /// <summary>
        /// Announces text control's CaretOutRight event. Caret is out of text area to the right.
        /// </summary>
        public event global::System.EventHandler CaretOutRight;
        
        /// <summary>
        /// Announces text control's CaretOutBottom event. Caret is out of text area to the bottom.
        /// </summary>
        public event global::System.EventHandler CaretOutBottom;
        
        /// <summary>
        /// Announces text control's AutoScroll event.
        /// </summary>
        public event global::System.EventHandler AutoScroll;
        
        /// <summary>
        /// Announces text control's KeyStateChanged event.
        /// </summary>
        public event global::System.EventHandler KeyStateChange;
        
        /// <summary>
        /// The content control view has been clicked.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_ViewClickedEventHandler ViewClicked;
        
        /// <summary>
        /// A word in the content control view has been double-clicked.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_ViewWordDblClickedEventHandler ViewWordDblClicked;
        
        /// <summary>
        /// A table has been created.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_TableCreatedEventHandler TableCreated;
        
        /// <summary>
        /// A table has been deleted.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_TableDeletedEventHandler TableDeleted;
        
        /// <summary>
        /// Announces text control's HeaderFooterActivated event.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_HeaderFooterActivatedEventHandler HeaderFooterActivated;
        
        /// <summary>
        /// Announces text control's HeaderFooterDeactivated event.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_HeaderFooterDeactivatedEventHandler HeaderFooterDeactivated;
        
        /// <summary>
        /// Announces text control's FieldLinkClicked event.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_FieldLinkClickedEventHandler FieldLinkClicked;
        
        /// <summary>
        /// Announces text control's StyleListChanged event.
        /// </summary>
        public event global::System.EventHandler StyleListChanged;
        
        /// <summary>
        /// Announces text control's StyleChanged event.
        /// </summary>
        public event global::System.EventHandler StyleChangedEvent;
        
        /// <summary>
        /// Table format has been changed.
        /// </summary>
        public event global::System.EventHandler TableFormatChanged;
        
        /// <summary>
        /// Announces text control's XMLNotWellFormed event.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_XMLNotWellFormedEventHandler XMLNotWellFormed;
        
        /// <summary>
        /// Announces text control's XMLInvalid event.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_XMLInvalidEventHandler XMLInvalid;
        
        /// <summary>
        /// The content of the text control has been changed.
        /// </summary>
        public event global::System.EventHandler Change;
        
        /// <summary>
        /// The user double-clicked into the control.
        /// </summary>
        public event global::System.EventHandler DblClick;
        
        /// <summary>
        /// The text control has been scrolled horizontal.
        /// </summary>
        public event global::System.EventHandler HScroll;
        
        /// <summary>
        /// The text control has been scrolled vertical.
        /// </summary>
        public event global::System.EventHandler VScroll;
        
        /// <summary>
        /// The position of the text control has been changed.
        /// </summary>
        public event global::System.EventHandler PosChange;
        
        /// <summary>
        /// The text control has been moved.
        /// </summary>
        public event global::System.EventHandler MoveEvent;
        
        /// <summary>
        /// The text control has been sized.
        /// </summary>
        public event global::System.EventHandler SizeEvent;
        
        /// <summary>
        /// User pressed a key on the keyboard.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_KeyDownEventHandler KeyDownEvent;
        
        /// <summary>
        /// User pressed a key on the keyboard.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_KeyPressEventHandler KeyPressEvent;
        
        /// <summary>
        /// User released a key on the keyboard.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_KeyUpEventHandler KeyUpEvent;
        
        /// <summary>
        /// User pressed the mousebutton.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_MouseDownEventHandler MouseDownEvent;
        
        /// <summary>
        /// User moves the mouse.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_MouseMoveEventHandler MouseMoveEvent;
        
        /// <summary>
        /// User releases the mousebutton.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_MouseUpEventHandler MouseUpEvent;
        
        /// <summary>
        /// The content of the field has been changed.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_FieldChangedEventHandler FieldChanged;
        
        /// <summary>
        /// The user clicked on a field.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_FieldClickedEventHandler FieldClicked;
        
        /// <summary>
        /// A field has been created.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_FieldCreatedEventHandler FieldCreated;
        
        /// <summary>
        /// The user double clicked on a field.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_FieldDblClickedEventHandler FieldDblClicked;
        
        /// <summary>
        /// A field has been deleted.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_FieldDeletedEventHandler FieldDeleted;
        
        /// <summary>
        /// The cursor is set through a field.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_FieldSetCursorEventHandler FieldSetCursor;
        
        /// <summary>
        /// An object has been clicked.
        /// </summary>
        public event global::AxTx4oleLib._DTX4OLEEvents_ObjectClickedEventHandler ObjectClicked;
    }
}
