/*
 * Wraps an ActiveX control, created from the class ID in the Clsid attribute, as a Windows Forms
 * control by deriving from AxHost, so a form can host it, read and set its properties and attach
 * event handlers. Each property here forwards its get and set directly to the same-typed member of
 * the ocx field, after checking that ocx is not null. These accessors keep no copy of any value,
 * so each read returns whatever ocx reports at that moment. The events are field-like declarations
 * typed either as System.EventHandler or as delegate types from the AxTx4oleLib namespace.
 */
using System.Runtime.InteropServices;
namespace AxTx4oleLib {
	[System.ComponentModel.DefaultEvent("Change")]
	[System.ComponentModel.DesignTimeVisible(true)]
	[System.Windows.Forms.AxHost.Clsid("{2cfbb001-fbc4-11e0-a480-0013d350667c}")]
	public partial class AxNorvoZo : System.Windows.Forms.AxHost {
        /// <summary>
        /// DispId 240 is the dispatch ID this member carries for COM.
        /// DesignerSerializationVisibility.Hidden stops the Windows Forms designer from writing the
        /// property into the form's generated code, so a value entered at design time is not
        /// persisted; set it in code at run time instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(240)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int ObjectPosY {
            get {
                // Every accessor in this file starts with this guard. When ocx is null, the caller
                // gets an InvalidActiveXStateException naming the property and the kind of access
                // instead of a NullReferenceException.
                if ((this.ocx == null)) {
                    // ActiveXInvokeKind.PropertyGet marks the failure as a read; the setter below
                    // passes PropertySet for the same property name.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjectPosY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ObjectPosY;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjectPosY", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes through unchanged, with no range check here, so any int from
                // int.MinValue to int.MaxValue reaches ocx.
                this.ocx.ObjectPosY = value;
            }
        }

        [System.Runtime.InteropServices.DispIdAttribute(241)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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


        /// <summary>
        /// The wrapper is named CtlAllowDrop but forwards to ocx.AllowDrop. The prefix keeps it
        /// apart from the AllowDrop property that AxHost inherits from Control, which is a
        /// different property and does not reach this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(242)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CtlAllowDrop {
            get {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlAllowDrop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // Reads the control's own AllowDrop through ocx, not this.AllowDrop, which would
                // return the inherited Control value.
                return this.ocx.AllowDrop;
            }
            set {
                if ((this.ocx == null)) {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlAllowDrop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AllowDrop = value;
            }
        }


        [System.Runtime.InteropServices.DispIdAttribute(247)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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


        [System.Runtime.InteropServices.DispIdAttribute(248)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        

        [System.Runtime.InteropServices.DispIdAttribute(252)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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


        [System.Runtime.InteropServices.DispIdAttribute(256)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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


        [System.Runtime.InteropServices.DispIdAttribute(257)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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


        [System.Runtime.InteropServices.DispIdAttribute(259)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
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
        
        /// <summary>
        /// Each event below is a field-like event and is null until a handler is attached, so code
        /// that raises one must check for null or use the ?. operator. The typed delegates pass
        /// event-specific argument objects.
        /// </summary>
        public event AxTx4oleLib._DTX4OLEEvents_ObjectRightClickedEventHandler ObjectRightClicked;
        
        public event AxTx4oleLib._DTX4OLEEvents_TextFrameActivatedEventHandler TextFrameActivated;
        
        public event AxTx4oleLib._DTX4OLEEvents_TextFrameDeactivatedEventHandler TextFrameDeactivated;
        
        /// <summary>
        /// Events declared with System.EventHandler pass only a sender and an EventArgs, so a
        /// handler learns that something happened but gets no detail from the arguments.
        /// </summary>
        public event System.EventHandler PageChanged;
        
        public event System.EventHandler SectionChanged;
        
        /// <summary>
        /// Uses its own delegate type rather than EventHandler, so handlers must match that
        /// delegate's signature.
        /// </summary>
        public event AxTx4oleLib._DTX4OLEEvents_SpellCheckTextEventHandler SpellCheckText;
        
        public event AxTx4oleLib._DTX4OLEEvents_ObjectSetDataEventHandler ObjectSetData;
        
        public event AxTx4oleLib._DTX4OLEEvents_ObjectGethWndEventHandler ObjectGethWnd;
        
        public event AxTx4oleLib._DTX4OLEEvents_ObjectScrollOutEventHandler ObjectScrollOut;
        
        public event System.EventHandler AutoLink;
        
        public event AxTx4oleLib._DTX4OLEEvents_FieldEnteredEventHandler FieldEntered;
        
        public event AxTx4oleLib._DTX4OLEEvents_FieldLeftEventHandler FieldLeft;
        
        public event System.EventHandler HExpand;
        
        public event System.EventHandler VExpand;
        
        public event System.EventHandler Zoomed;
        
        public event System.EventHandler CharFormatChange;
        
        public event System.EventHandler PageFormatChange;
        
        public event System.EventHandler ParagraphChange;
        
        public event System.EventHandler ParagraphFormatChange;
        
        public event System.EventHandler CaretOut;
        
        public event System.EventHandler CaretOutLeft;
        
        public event System.EventHandler CaretOutTop;
        
        public event System.EventHandler CaretOutRight;
        
        public event System.EventHandler CaretOutBottom;
        
        public event System.EventHandler AutoScroll;
        
        public event System.EventHandler KeyStateChange;
        
        public event AxTx4oleLib._DTX4OLEEvents_ViewClickedEventHandler ViewClicked;
        
        public event AxTx4oleLib._DTX4OLEEvents_ViewWordDblClickedEventHandler ViewWordDblClicked;
        
        public event AxTx4oleLib._DTX4OLEEvents_TableCreatedEventHandler TableCreated;
        
        public event AxTx4oleLib._DTX4OLEEvents_TableDeletedEventHandler TableDeleted;
        
        public event AxTx4oleLib._DTX4OLEEvents_HeaderFooterActivatedEventHandler HeaderFooterActivated;
        
        public event AxTx4oleLib._DTX4OLEEvents_HeaderFooterDeactivatedEventHandler HeaderFooterDeactivated;
        
        public event AxTx4oleLib._DTX4OLEEvents_FieldLinkClickedEventHandler FieldLinkClicked;
        
        public event System.EventHandler StyleListChanged;
        
        /// <summary>
        /// Named StyleChangedEvent because Control already declares a StyleChanged event, which is
        /// a separate event and does not carry this one.
        /// </summary>
        public event System.EventHandler StyleChangedEvent;
        
        public event System.EventHandler TableFormatChanged;
        
        public event AxTx4oleLib._DTX4OLEEvents_XMLNotWellFormedEventHandler XMLNotWellFormed;
        
        public event AxTx4oleLib._DTX4OLEEvents_XMLInvalidEventHandler XMLInvalid;
        
        /// <summary>
        /// Change is the class's DefaultEvent, so double-clicking the control in the designer
        /// creates a handler for this event.
        /// </summary>
        public event System.EventHandler Change;
        
        public event System.EventHandler DblClick;
        
        public event System.EventHandler HScroll;
        
        public event System.EventHandler VScroll;
        
        public event System.EventHandler PosChange;
        
        /// <summary>
        /// MoveEvent and SizeEvent carry suffixes because Control already has a Move event and a
        /// Size property; subscribing to Control.Move does not receive MoveEvent.
        /// </summary>
        public event System.EventHandler MoveEvent;
        
        public event System.EventHandler SizeEvent;
        
        /// <summary>
        /// KeyDownEvent, KeyPressEvent and KeyUpEvent are separate from the inherited
        /// Control.KeyDown, KeyPress and KeyUp events and use their own delegate types, so handlers
        /// written for KeyEventHandler do not fit them.
        /// </summary>
        public event AxTx4oleLib._DTX4OLEEvents_KeyDownEventHandler KeyDownEvent;
        
        public event AxTx4oleLib._DTX4OLEEvents_KeyPressEventHandler KeyPressEvent;
        
        public event AxTx4oleLib._DTX4OLEEvents_KeyUpEventHandler KeyUpEvent;
        
        /// <summary>
        /// Likewise separate from Control.MouseDown, MouseMove and MouseUp, each with its own
        /// delegate type.
        /// </summary>
        public event AxTx4oleLib._DTX4OLEEvents_MouseDownEventHandler MouseDownEvent;
        
        public event AxTx4oleLib._DTX4OLEEvents_MouseMoveEventHandler MouseMoveEvent;
        
        public event AxTx4oleLib._DTX4OLEEvents_MouseUpEventHandler MouseUpEvent;
        
        /// <summary>
        /// The Field events, from FieldChanged through FieldSetCursor, each use a distinct delegate
        /// type, so one handler method cannot be shared among them unless the signatures match.
        /// </summary>
        public event AxTx4oleLib._DTX4OLEEvents_FieldChangedEventHandler FieldChanged;
        
        public event AxTx4oleLib._DTX4OLEEvents_FieldClickedEventHandler FieldClicked;
        
        public event AxTx4oleLib._DTX4OLEEvents_FieldCreatedEventHandler FieldCreated;
        
        public event AxTx4oleLib._DTX4OLEEvents_FieldDblClickedEventHandler FieldDblClicked;
        
        public event AxTx4oleLib._DTX4OLEEvents_FieldDeletedEventHandler FieldDeleted;
        
        public event AxTx4oleLib._DTX4OLEEvents_FieldSetCursorEventHandler FieldSetCursor;
        
        /// <summary>
        /// ObjectClicked, ObjectMoved and ObjectSized close the event list, each with its own
        /// delegate type, like ObjectRightClicked above.
        /// </summary>
        public event AxTx4oleLib._DTX4OLEEvents_ObjectClickedEventHandler ObjectClicked;
        
        public event AxTx4oleLib._DTX4OLEEvents_ObjectMovedEventHandler ObjectMoved;
        
        public event AxTx4oleLib._DTX4OLEEvents_ObjectSizedEventHandler ObjectSized;
	}
}
