/*
 * Wraps an ActiveX control as a Windows Forms control through AxHost, so .NET code can subscribe
 * to the control's events and call its methods. Each event keeps its subscribers in its own
 * delegate field. Every add and remove accessor runs under a lock on the wrapper instance, so two
 * threads subscribing at once do not overwrite each other's change. Each method first checks the
 * ocx field and throws InvalidActiveXStateException when it is null. Otherwise it passes its
 * arguments unchanged to the same-named member on ocx and returns that result as is. The wrapper
 * keeps no state of its own between calls, so any order of calls is left to the caller and the
 * control.
 */
namespace AxTx4oleLib {
    
    [System.ComponentModel.DefaultEventAttribute("Change")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{15a32f01-b939-11dc-af58-0013d350667c}")]
    public partial class AxNorvoZo : System.Windows.Forms.AxHost {
        
        /// <summary>
        /// Zoomed uses plain EventHandler, so a subscriber receives only sender and EventArgs.
        /// Delegates are immutable, so each add or remove builds a new zoomedHandler instead of
        /// changing the old one in place.
        /// </summary>
        public event System.EventHandler Zoomed {
            // Synchronized on an instance accessor locks on the AxNorvoZo object itself. Outside
            // code that holds lock(control) therefore blocks every subscribe and unsubscribe on
            // this control until it releases.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combine returns the base Delegate type, hence the cast back. While zoomedHandler
                // is null the result is simply value. Adding a null value leaves the field as it
                // was.
                this.zoomedHandler = ((System.EventHandler)(System.Delegate.Combine(this.zoomedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Remove drops the last matching occurrence. If value was never added, the old
                // list stays. Removing the only handler sets the field back to null.
                this.zoomedHandler = ((System.EventHandler)(System.Delegate.Remove(this.zoomedHandler, value)));
            }
        }
        
        /// <summary>
        /// VExpand keeps its list in vExpandHandler, and in the code shown only this accessor pair
        /// writes that field.
        /// </summary>
        public event System.EventHandler VExpand {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Adding the same handler twice stores it twice, e.g. [A] becomes [A, A]. One
                // invocation then calls A twice.
                this.vExpandHandler = ((System.EventHandler)(System.Delegate.Combine(this.vExpandHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // From [A, A], one removal of A leaves [A], and a second leaves null. Any code
                // that invokes vExpandHandler has to allow for null.
                this.vExpandHandler = ((System.EventHandler)(System.Delegate.Remove(this.vExpandHandler, value)));
            }
        }
        
        /// <summary>
        /// HExpand has its own field, hExpandHandler, separate from vExpandHandler. A handler added
        /// to one list is not called through the other.
        /// </summary>
        public event System.EventHandler HExpand {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.hExpandHandler = ((System.EventHandler)(System.Delegate.Combine(this.hExpandHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.hExpandHandler = ((System.EventHandler)(System.Delegate.Remove(this.hExpandHandler, value)));
            }
        }
        
        /// <summary>
        /// FieldLeft is the first event here with a dedicated delegate type. The signature of
        /// _DTX4OLEEvents_FieldLeftEventHandler, not EventHandler, decides which methods can
        /// subscribe.
        /// </summary>
        public event _DTX4OLEEvents_FieldLeftEventHandler FieldLeft {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                // Combine requires both delegates to have exactly the same type. Since value is
                // already typed as the FieldLeft delegate, that check cannot fail here.
                this.fieldLeftHandler = ((_DTX4OLEEvents_FieldLeftEventHandler)(System.Delegate.Combine(this.fieldLeftHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fieldLeftHandler = ((_DTX4OLEEvents_FieldLeftEventHandler)(System.Delegate.Remove(this.fieldLeftHandler, value)));
            }
        }
        
        /// <summary>
        /// FieldEntered pairs by name with FieldLeft, but the two lists live in separate fields.
        /// Nothing in these accessors ties one to the other.
        /// </summary>
        public event _DTX4OLEEvents_FieldEnteredEventHandler FieldEntered {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fieldEnteredHandler = ((_DTX4OLEEvents_FieldEnteredEventHandler)(System.Delegate.Combine(this.fieldEnteredHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fieldEnteredHandler = ((_DTX4OLEEvents_FieldEnteredEventHandler)(System.Delegate.Remove(this.fieldEnteredHandler, value)));
            }
        }
        
        /// <summary>
        /// AutoLink carries no data beyond sender and EventArgs, unlike the typed Field and Object
        /// events around it.
        /// </summary>
        public event System.EventHandler AutoLink {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.autoLinkHandler = ((System.EventHandler)(System.Delegate.Combine(this.autoLinkHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.autoLinkHandler = ((System.EventHandler)(System.Delegate.Remove(this.autoLinkHandler, value)));
            }
        }
        
        /// <summary>
        /// The Synchronized accessors make each add or remove atomic only against the other
        /// accessors on this instance. They do not make a plain read of objectScrollOutHandler
        /// wait.
        /// </summary>
        public event _DTX4OLEEvents_ObjectScrollOutEventHandler ObjectScrollOut {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectScrollOutHandler = ((_DTX4OLEEvents_ObjectScrollOutEventHandler)(System.Delegate.Combine(this.objectScrollOutHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectScrollOutHandler = ((_DTX4OLEEvents_ObjectScrollOutEventHandler)(System.Delegate.Remove(this.objectScrollOutHandler, value)));
            }
        }
        
        /// <summary>
        /// ObjectGethWnd has a lower-case h inside its name. Subscribers must use that exact
        /// spelling, and so must its field, objectGethWndHandler.
        /// </summary>
        public event _DTX4OLEEvents_ObjectGethWndEventHandler ObjectGethWnd {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectGethWndHandler = ((_DTX4OLEEvents_ObjectGethWndEventHandler)(System.Delegate.Combine(this.objectGethWndHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectGethWndHandler = ((_DTX4OLEEvents_ObjectGethWndEventHandler)(System.Delegate.Remove(this.objectGethWndHandler, value)));
            }
        }
        
        /// <summary>
        /// ObjectSetData and ObjectGetData below each have their own delegate type and field.
        /// Subscribing to one does not subscribe to the other.
        /// </summary>
        public event _DTX4OLEEvents_ObjectSetDataEventHandler ObjectSetData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectSetDataHandler = ((_DTX4OLEEvents_ObjectSetDataEventHandler)(System.Delegate.Combine(this.objectSetDataHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectSetDataHandler = ((_DTX4OLEEvents_ObjectSetDataEventHandler)(System.Delegate.Remove(this.objectSetDataHandler, value)));
            }
        }
        
        public event _DTX4OLEEvents_ObjectGetDataEventHandler ObjectGetData {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectGetDataHandler = ((_DTX4OLEEvents_ObjectGetDataEventHandler)(System.Delegate.Combine(this.objectGetDataHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                // Remove assigns a new delegate rather than editing the old one. A reader that
                // copied objectGetDataHandler before this runs keeps its own snapshot, which still
                // includes the removed handler.
                this.objectGetDataHandler = ((_DTX4OLEEvents_ObjectGetDataEventHandler)(System.Delegate.Remove(this.objectGetDataHandler, value)));
            }
        }
        
        /// <summary>
        /// Remove matches on both target and method. Removing a different method of the same
        /// object, or the same method bound to another object, leaves objectPrintHandler unchanged.
        /// </summary>
        public event _DTX4OLEEvents_ObjectPrintEventHandler ObjectPrint {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectPrintHandler = ((_DTX4OLEEvents_ObjectPrintEventHandler)(System.Delegate.Combine(this.objectPrintHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectPrintHandler = ((_DTX4OLEEvents_ObjectPrintEventHandler)(System.Delegate.Remove(this.objectPrintHandler, value)));
            }
        }
        
        /// <summary>
        /// ObjectGetZoom and ObjectSetZoom are two separate lists. Neither is linked to Zoomed
        /// above, which uses plain EventHandler.
        /// </summary>
        public event _DTX4OLEEvents_ObjectGetZoomEventHandler ObjectGetZoom {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectGetZoomHandler = ((_DTX4OLEEvents_ObjectGetZoomEventHandler)(System.Delegate.Combine(this.objectGetZoomHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectGetZoomHandler = ((_DTX4OLEEvents_ObjectGetZoomEventHandler)(System.Delegate.Remove(this.objectGetZoomHandler, value)));
            }
        }
        
        public event _DTX4OLEEvents_ObjectSetZoomEventHandler ObjectSetZoom {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectSetZoomHandler = ((_DTX4OLEEvents_ObjectSetZoomEventHandler)(System.Delegate.Combine(this.objectSetZoomHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectSetZoomHandler = ((_DTX4OLEEvents_ObjectSetZoomEventHandler)(System.Delegate.Remove(this.objectSetZoomHandler, value)));
            }
        }
        
        /// <summary>
        /// ConnectTools is another plain EventHandler event. Its subscribers live only in
        /// connectToolsHandler.
        /// </summary>
        public event System.EventHandler ConnectTools {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.connectToolsHandler = ((System.EventHandler)(System.Delegate.Combine(this.connectToolsHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.connectToolsHandler = ((System.EventHandler)(System.Delegate.Remove(this.connectToolsHandler, value)));
            }
        }
        
        /// <summary>
        /// ObjectCreated and ObjectDeleted use typed delegates, so a method written for
        /// EventHandler only fits if its signature matches theirs.
        /// </summary>
        public event _DTX4OLEEvents_ObjectCreatedEventHandler ObjectCreated {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectCreatedHandler = ((_DTX4OLEEvents_ObjectCreatedEventHandler)(System.Delegate.Combine(this.objectCreatedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectCreatedHandler = ((_DTX4OLEEvents_ObjectCreatedEventHandler)(System.Delegate.Remove(this.objectCreatedHandler, value)));
            }
        }
        
        public event _DTX4OLEEvents_ObjectDeletedEventHandler ObjectDeleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectDeletedHandler = ((_DTX4OLEEvents_ObjectDeletedEventHandler)(System.Delegate.Combine(this.objectDeletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectDeletedHandler = ((_DTX4OLEEvents_ObjectDeletedEventHandler)(System.Delegate.Remove(this.objectDeletedHandler, value)));
            }
        }
        
        /// <summary>
        /// The Error event is separate from how this wrapper's methods fail. When ocx is null, the
        /// methods below throw InvalidActiveXStateException to the caller, and that does not pass
        /// through errorHandler.
        /// </summary>
        public event _DTX4OLEEvents_ErrorEventHandler Error {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.errorHandler = ((_DTX4OLEEvents_ErrorEventHandler)(System.Delegate.Combine(this.errorHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.errorHandler = ((_DTX4OLEEvents_ErrorEventHandler)(System.Delegate.Remove(this.errorHandler, value)));
            }
        }
        
        /// <summary>
        /// ObjectDblClicked uses a typed delegate, while DblClick further down uses plain
        /// EventHandler. They are kept in different fields.
        /// </summary>
        public event _DTX4OLEEvents_ObjectDblClickedEventHandler ObjectDblClicked {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectDblClickedHandler = ((_DTX4OLEEvents_ObjectDblClickedEventHandler)(System.Delegate.Combine(this.objectDblClickedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectDblClickedHandler = ((_DTX4OLEEvents_ObjectDblClickedEventHandler)(System.Delegate.Remove(this.objectDblClickedHandler, value)));
            }
        }
        
        /// <summary>
        /// Control already defines Click, MouseUp, MouseDown, KeyUp, KeyPress, KeyDown and Move.
        /// Names such as ClickEvent keep these lists apart, so subscribing to Control.Click adds
        /// nothing to clickEventHandler.
        /// </summary>
        public event System.EventHandler ClickEvent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.clickEventHandler = ((System.EventHandler)(System.Delegate.Combine(this.clickEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.clickEventHandler = ((System.EventHandler)(System.Delegate.Remove(this.clickEventHandler, value)));
            }
        }
        
        /// <summary>
        /// ObjectSized and ObjectMoved take typed delegates. They are unrelated to SizeEvent and
        /// MoveEvent, which take plain EventHandler.
        /// </summary>
        public event _DTX4OLEEvents_ObjectSizedEventHandler ObjectSized {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectSizedHandler = ((_DTX4OLEEvents_ObjectSizedEventHandler)(System.Delegate.Combine(this.objectSizedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectSizedHandler = ((_DTX4OLEEvents_ObjectSizedEventHandler)(System.Delegate.Remove(this.objectSizedHandler, value)));
            }
        }
        
        /// <summary>
        /// As with every event here, a handler added twice to objectMovedHandler needs two removals
        /// before it is gone.
        /// </summary>
        public event _DTX4OLEEvents_ObjectMovedEventHandler ObjectMoved {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectMovedHandler = ((_DTX4OLEEvents_ObjectMovedEventHandler)(System.Delegate.Combine(this.objectMovedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectMovedHandler = ((_DTX4OLEEvents_ObjectMovedEventHandler)(System.Delegate.Remove(this.objectMovedHandler, value)));
            }
        }
        
        /// <summary>
        /// ObjectClicked and ClickEvent are separate lists. Subscribing to one does not subscribe
        /// to the other.
        /// </summary>
        public event _DTX4OLEEvents_ObjectClickedEventHandler ObjectClicked {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.objectClickedHandler = ((_DTX4OLEEvents_ObjectClickedEventHandler)(System.Delegate.Combine(this.objectClickedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.objectClickedHandler = ((_DTX4OLEEvents_ObjectClickedEventHandler)(System.Delegate.Remove(this.objectClickedHandler, value)));
            }
        }
        
        /// <summary>
        /// FieldSetCursor starts the run of typed Field events. Each of them stores its list in a
        /// field named after the event.
        /// </summary>
        public event _DTX4OLEEvents_FieldSetCursorEventHandler FieldSetCursor {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fieldSetCursorHandler = ((_DTX4OLEEvents_FieldSetCursorEventHandler)(System.Delegate.Combine(this.fieldSetCursorHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fieldSetCursorHandler = ((_DTX4OLEEvents_FieldSetCursorEventHandler)(System.Delegate.Remove(this.fieldSetCursorHandler, value)));
            }
        }
        
        /// <summary>
        /// Removing a handler from FieldDeleted leaves the same handler in any other Field event
        /// list untouched.
        /// </summary>
        public event _DTX4OLEEvents_FieldDeletedEventHandler FieldDeleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fieldDeletedHandler = ((_DTX4OLEEvents_FieldDeletedEventHandler)(System.Delegate.Combine(this.fieldDeletedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fieldDeletedHandler = ((_DTX4OLEEvents_FieldDeletedEventHandler)(System.Delegate.Remove(this.fieldDeletedHandler, value)));
            }
        }
        
        /// <summary>
        /// FieldDblClicked has its own delegate type and list, separate from ObjectDblClicked and
        /// DblClick.
        /// </summary>
        public event _DTX4OLEEvents_FieldDblClickedEventHandler FieldDblClicked {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fieldDblClickedHandler = ((_DTX4OLEEvents_FieldDblClickedEventHandler)(System.Delegate.Combine(this.fieldDblClickedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fieldDblClickedHandler = ((_DTX4OLEEvents_FieldDblClickedEventHandler)(System.Delegate.Remove(this.fieldDblClickedHandler, value)));
            }
        }
        
        /// <summary>
        /// The cast back to _DTX4OLEEvents_FieldCreatedEventHandler is needed because the field is
        /// typed, while Combine returns Delegate.
        /// </summary>
        public event _DTX4OLEEvents_FieldCreatedEventHandler FieldCreated {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fieldCreatedHandler = ((_DTX4OLEEvents_FieldCreatedEventHandler)(System.Delegate.Combine(this.fieldCreatedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fieldCreatedHandler = ((_DTX4OLEEvents_FieldCreatedEventHandler)(System.Delegate.Remove(this.fieldCreatedHandler, value)));
            }
        }
        
        /// <summary>
        /// The lock taken by these accessors is the same instance lock used by all the other
        /// events' accessors. A subscribe here waits behind one to any other event on the same
        /// control.
        /// </summary>
        public event _DTX4OLEEvents_FieldClickedEventHandler FieldClicked {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fieldClickedHandler = ((_DTX4OLEEvents_FieldClickedEventHandler)(System.Delegate.Combine(this.fieldClickedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fieldClickedHandler = ((_DTX4OLEEvents_FieldClickedEventHandler)(System.Delegate.Remove(this.fieldClickedHandler, value)));
            }
        }
        
        /// <summary>
        /// A handler added to FieldChanged is not added to Change, the default event further down.
        /// </summary>
        public event _DTX4OLEEvents_FieldChangedEventHandler FieldChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.fieldChangedHandler = ((_DTX4OLEEvents_FieldChangedEventHandler)(System.Delegate.Combine(this.fieldChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.fieldChangedHandler = ((_DTX4OLEEvents_FieldChangedEventHandler)(System.Delegate.Remove(this.fieldChangedHandler, value)));
            }
        }
        
        /// <summary>
        /// MouseUpEvent uses _DTX4OLEEvents_MouseUpEventHandler, not MouseEventHandler. An existing
        /// MouseEventHandler delegate instance cannot be added here, though a method group still
        /// converts if its signature matches.
        /// </summary>
        public event _DTX4OLEEvents_MouseUpEventHandler MouseUpEvent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.mouseUpEventHandler = ((_DTX4OLEEvents_MouseUpEventHandler)(System.Delegate.Combine(this.mouseUpEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.mouseUpEventHandler = ((_DTX4OLEEvents_MouseUpEventHandler)(System.Delegate.Remove(this.mouseUpEventHandler, value)));
            }
        }
        
        /// <summary>
        /// MouseMoveEvent has its own list, mouseMoveEventHandler, separate from Control.MouseMove.
        /// </summary>
        public event _DTX4OLEEvents_MouseMoveEventHandler MouseMoveEvent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.mouseMoveEventHandler = ((_DTX4OLEEvents_MouseMoveEventHandler)(System.Delegate.Combine(this.mouseMoveEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.mouseMoveEventHandler = ((_DTX4OLEEvents_MouseMoveEventHandler)(System.Delegate.Remove(this.mouseMoveEventHandler, value)));
            }
        }
        
        /// <summary>
        /// MouseDownEvent follows the same rules as MouseUpEvent: it has a typed delegate and a
        /// list separate from Control.MouseDown.
        /// </summary>
        public event _DTX4OLEEvents_MouseDownEventHandler MouseDownEvent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.mouseDownEventHandler = ((_DTX4OLEEvents_MouseDownEventHandler)(System.Delegate.Combine(this.mouseDownEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.mouseDownEventHandler = ((_DTX4OLEEvents_MouseDownEventHandler)(System.Delegate.Remove(this.mouseDownEventHandler, value)));
            }
        }
        
        /// <summary>
        /// KeyUpEvent, KeyPressEvent and KeyDownEvent each have a dedicated delegate type. None of
        /// them adds to the KeyUp, KeyPress or KeyDown lists that Control keeps.
        /// </summary>
        public event _DTX4OLEEvents_KeyUpEventHandler KeyUpEvent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.keyUpEventHandler = ((_DTX4OLEEvents_KeyUpEventHandler)(System.Delegate.Combine(this.keyUpEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.keyUpEventHandler = ((_DTX4OLEEvents_KeyUpEventHandler)(System.Delegate.Remove(this.keyUpEventHandler, value)));
            }
        }
        
        /// <summary>
        /// KeyPressEvent uses _DTX4OLEEvents_KeyPressEventHandler, not KeyPressEventHandler.
        /// </summary>
        public event _DTX4OLEEvents_KeyPressEventHandler KeyPressEvent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.keyPressEventHandler = ((_DTX4OLEEvents_KeyPressEventHandler)(System.Delegate.Combine(this.keyPressEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.keyPressEventHandler = ((_DTX4OLEEvents_KeyPressEventHandler)(System.Delegate.Remove(this.keyPressEventHandler, value)));
            }
        }
        
        public event _DTX4OLEEvents_KeyDownEventHandler KeyDownEvent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.keyDownEventHandler = ((_DTX4OLEEvents_KeyDownEventHandler)(System.Delegate.Combine(this.keyDownEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.keyDownEventHandler = ((_DTX4OLEEvents_KeyDownEventHandler)(System.Delegate.Remove(this.keyDownEventHandler, value)));
            }
        }
        
        /// <summary>
        /// SizeEvent uses plain EventHandler. A subscriber learns of the event but gets no size
        /// values through its arguments.
        /// </summary>
        public event System.EventHandler SizeEvent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.sizeEventHandler = ((System.EventHandler)(System.Delegate.Combine(this.sizeEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.sizeEventHandler = ((System.EventHandler)(System.Delegate.Remove(this.sizeEventHandler, value)));
            }
        }
        
        /// <summary>
        /// MoveEvent is kept apart from Control.Move by its name and from ObjectMoved by its field.
        /// </summary>
        public event System.EventHandler MoveEvent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.moveEventHandler = ((System.EventHandler)(System.Delegate.Combine(this.moveEventHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.moveEventHandler = ((System.EventHandler)(System.Delegate.Remove(this.moveEventHandler, value)));
            }
        }
        
        /// <summary>
        /// PosChange is a plain EventHandler event with its own field, posChangeHandler.
        /// </summary>
        public event System.EventHandler PosChange {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.posChangeHandler = ((System.EventHandler)(System.Delegate.Combine(this.posChangeHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.posChangeHandler = ((System.EventHandler)(System.Delegate.Remove(this.posChangeHandler, value)));
            }
        }
        
        /// <summary>
        /// VScroll and HScroll keep separate lists. A handler on one is not called for the other.
        /// </summary>
        public event System.EventHandler VScroll {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.vScrollHandler = ((System.EventHandler)(System.Delegate.Combine(this.vScrollHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.vScrollHandler = ((System.EventHandler)(System.Delegate.Remove(this.vScrollHandler, value)));
            }
        }
        
        public event System.EventHandler HScroll {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.hScrollHandler = ((System.EventHandler)(System.Delegate.Combine(this.hScrollHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.hScrollHandler = ((System.EventHandler)(System.Delegate.Remove(this.hScrollHandler, value)));
            }
        }
        
        /// <summary>
        /// DblClick differs from Control.DoubleClick, which is another event. Handlers for one are
        /// not in the other's list.
        /// </summary>
        public event System.EventHandler DblClick {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.dblClickHandler = ((System.EventHandler)(System.Delegate.Combine(this.dblClickHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.dblClickHandler = ((System.EventHandler)(System.Delegate.Remove(this.dblClickHandler, value)));
            }
        }
        
        /// <summary>
        /// DefaultEventAttribute at the top names Change, so the Windows Forms designer picks this
        /// event when a developer double-clicks the control on a form.
        /// </summary>
        public event System.EventHandler Change {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.changeHandler = ((System.EventHandler)(System.Delegate.Combine(this.changeHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.changeHandler = ((System.EventHandler)(System.Delegate.Remove(this.changeHandler, value)));
            }
        }
        
        /// <summary>
        /// Every method here is virtual, so a subclass can override it to check or log arguments
        /// before they reach ocx. AboutBox takes no arguments and returns nothing.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                // The exception carries the member name and ActiveXInvokeKind.MethodInvoke, so the
                // caller can tell which call found ocx null. Each method passes its own name as
                // this string.
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// This set_ method and get_HeaderFooterConnectedToPrevious below split one indexed value
        /// into two methods, because C# cannot declare a named property with parameters.
        /// headerFooter selects the entry, and param0 is the new value.
        /// </summary>
        public virtual void set_HeaderFooterConnectedToPrevious(Tx4oleLib.HeaderFooterConstants headerFooter, bool param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_HeaderFooterConnectedToPrevious", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_HeaderFooterConnectedToPrevious(headerFooter, param0);
        }
        
        /// <summary>
        /// No value is cached in the wrapper. Each read goes to ocx, so it returns what the control
        /// holds at that moment, not necessarily what the last set_ call passed.
        /// </summary>
        public virtual bool get_HeaderFooterConnectedToPrevious(Tx4oleLib.HeaderFooterConstants headerFooter) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_HeaderFooterConnectedToPrevious", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_HeaderFooterConnectedToPrevious(headerFooter);
        }
        
        /// <summary>
        /// activeTab is forwarded as a short with no range check here. Any value reaches the
        /// control unchanged, and the bool comes back as the control returns it.
        /// </summary>
        public virtual bool SectionFormatDialog(short activeTab) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SectionFormatDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SectionFormatDialog(activeTab);
        }
        
        /// <summary>
        /// breakKind and textPos go to ocx in this order. The wrapper does no bounds check on
        /// textPos against the text length.
        /// </summary>
        public virtual bool SectionInsert(Tx4oleLib.SectionBreakKindConstants breakKind, int textPos) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SectionInsert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SectionInsert(breakKind, textPos);
        }
        
        /// <summary>
        /// fieldInputPosition is an enum value and is passed on without checking that it is a
        /// defined member.
        /// </summary>
        public virtual bool FieldSetInputPos(Tx4oleLib.FieldInputPositionConstants fieldInputPosition) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FieldSetInputPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FieldSetInputPos(fieldInputPosition);
        }
        
        /// <summary>
        /// Eleven arguments are passed in the same order they arrive. Swapping two short arguments,
        /// such as scaleX and scaleY or two distances, still compiles, so call sites need care.
        /// </summary>
        public virtual short ImageInsertFixed(string fileName, int pageNo, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageInsertFixed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The short result is returned as the control gives it. The wrapper does not interpret
            // it or turn any value into an exception.
            return this.ocx.ImageInsertFixed(fileName, pageNo, posX, posY, scaleX, scaleY, textflow, distanceL, distanceT, distanceR, distanceB);
        }
        
        /// <summary>
        /// ImageInsertAsChar takes four arguments: fileName, textPos and the two scales. fileName
        /// is forwarded with no null or existence check here.
        /// </summary>
        public virtual short ImageInsertAsChar(string fileName, int textPos, short scaleX, short scaleY) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageInsertAsChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImageInsertAsChar(fileName, textPos, scaleX, scaleY);
        }
        
        /// <summary>
        /// ImageInsert takes twelve arguments, with textPos and alignment where ImageInsertFixed
        /// has pageNo. The positions of the scale, textflow and distance arguments are unchanged.
        /// </summary>
        public virtual short ImageInsert(string fileName, int textPos, short alignment, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ImageInsert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImageInsert(fileName, textPos, alignment, posX, posY, scaleX, scaleY, textflow, distanceL, distanceT, distanceR, distanceB);
        }
        
        /// <summary>
        /// This pair works like the HeaderFooterConnectedToPrevious pair: index selects the entry,
        /// and param0 is the short value written through set_.
        /// </summary>
        public virtual void set_TextFrameInternalMargin(short index, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_TextFrameInternalMargin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_TextFrameInternalMargin(index, param0);
        }
        
        /// <summary>
        /// Reads go through ocx each time, so a value set through set_TextFrameInternalMargin is
        /// seen only as the control reports it back.
        /// </summary>
        public virtual short get_TextFrameInternalMargin(short index) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_TextFrameInternalMargin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_TextFrameInternalMargin(index);
        }
        
        /// <summary>
        /// objectKind is a plain short, not an enum, so the compiler gives no help in choosing a
        /// valid value.
        /// </summary>
        public virtual short ObjectGetSelected(short objectKind) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjectGetSelected", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ObjectGetSelected(objectKind);
        }
        
        /// <summary>
        /// textFrameId goes straight to the control. The wrapper keeps no record of which ids
        /// exist.
        /// </summary>
        public virtual bool TextFrameSelect(short textFrameId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextFrameSelect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TextFrameSelect(textFrameId);
        }
        
        /// <summary>
        /// ObjectAttrDialog passes nothing and returns the control's bool as is.
        /// </summary>
        public virtual bool ObjectAttrDialog() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjectAttrDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ObjectAttrDialog();
        }
        
        /// <summary>
        /// TextFrameInsert passes eleven arguments: a text position, alignment, a point, a width
        /// and height, textflow and four distances, in that order.
        /// </summary>
        public virtual short TextFrameInsert(int textPos, short alignment, int posX, int posY, short width, short height, short textflow, short distL, short distT, short distR, short distB) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextFrameInsert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TextFrameInsert(textPos, alignment, posX, posY, width, height, textflow, distL, distT, distR, distB);
        }
        
        /// <summary>
        /// TextFrameInsertFixed takes pageNo in place of textPos and alignment, which makes ten
        /// arguments.
        /// </summary>
        public virtual short TextFrameInsertFixed(int pageNo, int posX, int posY, short width, short height, short textflow, short distL, short distT, short distR, short distB) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextFrameInsertFixed", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TextFrameInsertFixed(pageNo, posX, posY, width, height, textflow, distL, distT, distR, distB);
        }
        
        /// <summary>
        /// TextFrameInsertAsChar needs only textPos, width and height. Its short result comes
        /// straight from ocx.
        /// </summary>
        public virtual short TextFrameInsertAsChar(int textPos, short width, short height) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TextFrameInsertAsChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TextFrameInsertAsChar(textPos, width, height);
        }
        
        /// <summary>
        /// kindOfObject, the fourteenth argument, is marked Optional and typed object. Whatever the
        /// call site supplies or the compiler fills in reaches ocx untouched.
        /// </summary>
        public virtual short ObjectInsert(int objectType, string fileName, int textPos, short alignment, int posX, int posY, short scaleX, short scaleY, short textflow, short distanceL, short distanceT, short distanceR, short distanceB, [System.Runtime.InteropServices.Optional()] object kindOfObject) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ObjectInsert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ObjectInsert(objectType, fileName, textPos, alignment, posX, posY, scaleX, scaleY, textflow, distanceL, distanceT, distanceR, distanceB, kindOfObject);
        }
        
        /// <summary>
        /// The wrapper keeps no count of StartUndoAction and EndUndoAction calls. Pairing them, and
        /// nesting them if needed, is left to the caller and the control.
        /// </summary>
        public virtual void EndUndoAction() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EndUndoAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EndUndoAction();
        }
        
        /// <summary>
        /// StartUndoAction returns nothing, so a failure inside the control can only reach the
        /// caller as an exception raised by the call.
        /// </summary>
        public virtual void StartUndoAction() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StartUndoAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.StartUndoAction();
        }
        
        /// <summary>
        /// TableGetOuterMost and TableGetOuter each take a tableId and return a short straight from
        /// ocx, with no lookup or caching here.
        /// </summary>
        public virtual short TableGetOuterMost(short tableId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableGetOuterMost", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TableGetOuterMost(tableId);
        }
        
        public virtual short TableGetOuter(short tableId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableGetOuter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TableGetOuter(tableId);
        }
        
        /// <summary>
        /// get_TableNestedLevel returns int, while the other table lookups return short. It has no
        /// set_ partner in this class, so it is read-only here.
        /// </summary>
        public virtual int get_TableNestedLevel(short tableId) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_TableNestedLevel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_TableNestedLevel(tableId);
        }
        
        /// <summary>
        /// TableSplit takes TableInsertConstants, the same enum that TableInsertColumn and
        /// TableInsertLines take.
        /// </summary>
        public virtual bool TableSplit(Tx4oleLib.TableInsertConstants position) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableSplit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TableSplit(position);
        }
        
        /// <summary>
        /// EnableAutomationServer takes no arguments and returns the control's bool unchanged.
        /// </summary>
        public virtual bool EnableAutomationServer() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableAutomationServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnableAutomationServer();
        }
        
        /// <summary>
        /// XMLElements returns object. The caller has to cast or inspect the result, since the
        /// wrapper does neither. elementName is forwarded as given.
        /// </summary>
        public virtual object XMLElements(string elementName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XMLElements", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.XMLElements(elementName);
        }
        
        /// <summary>
        /// StyleDialog and TabDialog below both take no arguments and return the control's bool.
        /// </summary>
        public virtual bool StyleDialog() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("StyleDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.StyleDialog();
        }
        
        public virtual bool TabDialog() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TabDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TabDialog();
        }
        
        /// <summary>
        /// set_CaretWidth and get_CaretWidth form an indexed pair: caret selects the entry, and
        /// param0 is the width to store.
        /// </summary>
        public virtual void set_CaretWidth(short caret, short param0) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_CaretWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_CaretWidth(caret, param0);
        }
        
        public virtual short get_CaretWidth(short caret) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_CaretWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_CaretWidth(caret);
        }
        
        /// <summary>
        /// GetTextExtent returns a plain object, so its shape is known only from what the control
        /// returns, not from this signature.
        /// </summary>
        public virtual object GetTextExtent() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTextExtent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTextExtent();
        }
        
        /// <summary>
        /// GetLineRect also returns object. The line number is passed through with no range check
        /// against GetLineCount.
        /// </summary>
        public virtual object GetLineRect(int line) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLineRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLineRect(line);
        }
        
        /// <summary>
        /// GetLineFromPoint forwards x and y as ints in that order. Swapping them compiles but asks
        /// about a different point.
        /// </summary>
        public virtual int GetLineFromPoint(int x, int y) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLineFromPoint", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLineFromPoint(x, y);
        }
        
        /// <summary>
        /// The @ lets the keyword char serve as the parameter name. The parameter is an ordinary
        /// int.
        /// </summary>
        public virtual int GetLineFromChar(int @char) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLineFromChar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLineFromChar(@char);
        }
        
        /// <summary>
        /// Each call reaches ocx. A loop that calls GetLineCount on every pass makes that many
        /// calls into the control.
        /// </summary>
        public virtual int GetLineCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLineCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLineCount();
        }
        
        /// <summary>
        /// GetCharFromLine and GetLineFromChar go in opposite directions, and each is forwarded
        /// independently. Any round trip between them depends on the control, not on this wrapper.
        /// </summary>
        public virtual int GetCharFromLine(int line) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCharFromLine", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCharFromLine(line);
        }
        
        /// <summary>
        /// GetBaseLinePos takes a line number and returns the control's int unchanged.
        /// </summary>
        public virtual int GetBaseLinePos(int line) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBaseLinePos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBaseLinePos(line);
        }
        
        /// <summary>
        /// position is forwarded as a TableInsertConstants value with no check that it is a defined
        /// member.
        /// </summary>
        public virtual bool TableInsertColumn(Tx4oleLib.TableInsertConstants position) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableInsertColumn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TableInsertColumn(position);
        }
        
        /// <summary>
        /// lines is a short, so a call site passing an int needs an explicit cast. Its value, zero
        /// or negative included, reaches the control unchanged.
        /// </summary>
        public virtual bool TableInsertLines(Tx4oleLib.TableInsertConstants position, short lines) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableInsertLines", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TableInsertLines(position, lines);
        }
        
        /// <summary>
        /// TableDeleteColumn takes no arguments, so which column it acts on is decided by the
        /// control, not by this wrapper.
        /// </summary>
        public virtual bool TableDeleteColumn() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TableDeleteColumn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TableDeleteColumn();
        }
    }
}
