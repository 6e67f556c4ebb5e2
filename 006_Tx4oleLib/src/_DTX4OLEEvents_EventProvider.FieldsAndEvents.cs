/*
 * The fields the add_ and remove_ methods share, and the event members of _DTX4OLEEvents_Event,
 * each handed to the add_/remove_ pair of the same name.
 */
namespace Tx4oleLib
{
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class _DTX4OLEEvents_EventProvider
    {
        // The container given to the constructor, the connection point Init finds on it, and the
        // sink helpers advised on that point, one per subscribed delegate.
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// UCOMIConnectionPoint is the older interop form of IConnectionPoint. Its Advise returns
        /// an integer cookie, and Unadvise later needs that cookie rather than the sink object.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// ArrayList is untyped, so entries come back as object and must be cast to the sink helper
        /// type before their members can be used.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Explicit implementation gives these accessors interface-qualified names. A public event
        /// named Change would reserve the names add_Change and remove_Change, so this avoids a
        /// clash with the class's own methods. It also means the event is reachable only through an
        /// _DTX4OLEEvents_Event reference.
        /// </summary>
        event _DTX4OLEEvents_ChangeEventHandler _DTX4OLEEvents_Event.Change
        {
            // A += through the interface runs only this line. Nothing is stored here, so any
            // combining, advising or bookkeeping happens inside add_Change.
            add { add_Change(value); }
            // A -= likewise only passes the delegate on, and remove_Change alone decides whether
            // it matches an earlier subscription.
            remove { remove_Change(value); }
        }

        /// <summary>
        /// An explicit event implementation cannot be field-like and must spell out both add and
        /// remove. That is why every member below has this same two-accessor shape.
        /// </summary>
        event _DTX4OLEEvents_DblClickEventHandler _DTX4OLEEvents_Event.DblClick
        {
            add { add_DblClick(value); }
            remove { remove_DblClick(value); }
        }

        /// <summary>
        /// This line compiles only if value converts to the parameter type of add_HScroll. That
        /// check keeps each event tied to methods that accept its own handler type.
        /// </summary>
        event _DTX4OLEEvents_HScrollEventHandler _DTX4OLEEvents_Event.HScroll
        {
            add { add_HScroll(value); }
            remove { remove_HScroll(value); }
        }

        /// <summary>
        /// VScroll is wired to its own methods, separate from HScroll. A handler added to one is
        /// never handed to the other's add_ method.
        /// </summary>
        event _DTX4OLEEvents_VScrollEventHandler _DTX4OLEEvents_Event.VScroll
        {
            add { add_VScroll(value); }
            remove { remove_VScroll(value); }
        }

        event _DTX4OLEEvents_PosChangeEventHandler _DTX4OLEEvents_Event.PosChange
        {
            add { add_PosChange(value); }
            remove { remove_PosChange(value); }
        }

        /// <summary>
        /// Explicit members such as Move and Size are not visible as members of the class itself.
        /// Code inside the class cannot raise or subscribe to them by name, and must call add_Move
        /// or add_Size directly.
        /// </summary>
        event _DTX4OLEEvents_MoveEventHandler _DTX4OLEEvents_Event.Move
        {
            add { add_Move(value); }
            remove { remove_Move(value); }
        }

        event _DTX4OLEEvents_SizeEventHandler _DTX4OLEEvents_Event.Size
        {
            add { add_Size(value); }
            remove { remove_Size(value); }
        }

        event _DTX4OLEEvents_KeyDownEventHandler _DTX4OLEEvents_Event.KeyDown
        {
            add { add_KeyDown(value); }
            remove { remove_KeyDown(value); }
        }

        event _DTX4OLEEvents_KeyPressEventHandler _DTX4OLEEvents_Event.KeyPress
        {
            add { add_KeyPress(value); }
            remove { remove_KeyPress(value); }
        }

        event _DTX4OLEEvents_KeyUpEventHandler _DTX4OLEEvents_Event.KeyUp
        {
            add { add_KeyUp(value); }
            remove { remove_KeyUp(value); }
        }

        /// <summary>
        /// Each of the three mouse events reaches only its own add_ method. A caller wanting down,
        /// move and up must subscribe to all three separately.
        /// </summary>
        event _DTX4OLEEvents_MouseDownEventHandler _DTX4OLEEvents_Event.MouseDown
        {
            add { add_MouseDown(value); }
            remove { remove_MouseDown(value); }
        }

        event _DTX4OLEEvents_MouseMoveEventHandler _DTX4OLEEvents_Event.MouseMove
        {
            add { add_MouseMove(value); }
            remove { remove_MouseMove(value); }
        }

        event _DTX4OLEEvents_MouseUpEventHandler _DTX4OLEEvents_Event.MouseUp
        {
            add { add_MouseUp(value); }
            remove { remove_MouseUp(value); }
        }

        /// <summary>
        /// No check is made on value before forwarding. A += null reaches add_FieldChanged
        /// unchanged, and whatever happens next depends on that method.
        /// </summary>
        event _DTX4OLEEvents_FieldChangedEventHandler _DTX4OLEEvents_Event.FieldChanged
        {
            add { add_FieldChanged(value); }
            remove { remove_FieldChanged(value); }
        }

        event _DTX4OLEEvents_FieldClickedEventHandler _DTX4OLEEvents_Event.FieldClicked
        {
            add { add_FieldClicked(value); }
            remove { remove_FieldClicked(value); }
        }

        event _DTX4OLEEvents_FieldCreatedEventHandler _DTX4OLEEvents_Event.FieldCreated
        {
            add { add_FieldCreated(value); }
            remove { remove_FieldCreated(value); }
        }

        event _DTX4OLEEvents_FieldDblClickedEventHandler _DTX4OLEEvents_Event.FieldDblClicked
        {
            add { add_FieldDblClicked(value); }
            remove { remove_FieldDblClicked(value); }
        }

        event _DTX4OLEEvents_FieldDeletedEventHandler _DTX4OLEEvents_Event.FieldDeleted
        {
            add { add_FieldDeleted(value); }
            remove { remove_FieldDeleted(value); }
        }

        event _DTX4OLEEvents_FieldSetCursorEventHandler _DTX4OLEEvents_Event.FieldSetCursor
        {
            add { add_FieldSetCursor(value); }
            remove { remove_FieldSetCursor(value); }
        }

        /// <summary>
        /// No lock is taken in these accessors, so subscriptions from several threads run
        /// add_ObjectClicked and remove_ObjectClicked concurrently unless those methods serialize
        /// themselves.
        /// </summary>
        event _DTX4OLEEvents_ObjectClickedEventHandler _DTX4OLEEvents_Event.ObjectClicked
        {
            add { add_ObjectClicked(value); }
            remove { remove_ObjectClicked(value); }
        }

        event _DTX4OLEEvents_ObjectMovedEventHandler _DTX4OLEEvents_Event.ObjectMoved
        {
            add { add_ObjectMoved(value); }
            remove { remove_ObjectMoved(value); }
        }

        event _DTX4OLEEvents_ObjectSizedEventHandler _DTX4OLEEvents_Event.ObjectSized
        {
            add { add_ObjectSized(value); }
            remove { remove_ObjectSized(value); }
        }

        event _DTX4OLEEvents_ClickEventHandler _DTX4OLEEvents_Event.Click
        {
            add { add_Click(value); }
            remove { remove_Click(value); }
        }

        event _DTX4OLEEvents_ObjectDblClickedEventHandler _DTX4OLEEvents_Event.ObjectDblClicked
        {
            add { add_ObjectDblClicked(value); }
            remove { remove_ObjectDblClicked(value); }
        }

        /// <summary>
        /// Error is forwarded like every other member. Nothing here catches exceptions, so a
        /// failure thrown by add_Error or remove_Error reaches the code doing += or -=.
        /// </summary>
        event _DTX4OLEEvents_ErrorEventHandler _DTX4OLEEvents_Event.Error
        {
            add { add_Error(value); }
            remove { remove_Error(value); }
        }

        event _DTX4OLEEvents_ObjectDeletedEventHandler _DTX4OLEEvents_Event.ObjectDeleted
        {
            add { add_ObjectDeleted(value); }
            remove { remove_ObjectDeleted(value); }
        }

        event _DTX4OLEEvents_ObjectCreatedEventHandler _DTX4OLEEvents_Event.ObjectCreated
        {
            add { add_ObjectCreated(value); }
            remove { remove_ObjectCreated(value); }
        }

        event _DTX4OLEEvents_ConnectToolsEventHandler _DTX4OLEEvents_Event.ConnectTools
        {
            add { add_ConnectTools(value); }
            remove { remove_ConnectTools(value); }
        }

        event _DTX4OLEEvents_ObjectSetZoomEventHandler _DTX4OLEEvents_Event.ObjectSetZoom
        {
            add { add_ObjectSetZoom(value); }
            remove { remove_ObjectSetZoom(value); }
        }

        event _DTX4OLEEvents_ObjectGetZoomEventHandler _DTX4OLEEvents_Event.ObjectGetZoom
        {
            add { add_ObjectGetZoom(value); }
            remove { remove_ObjectGetZoom(value); }
        }

        event _DTX4OLEEvents_ObjectPrintEventHandler _DTX4OLEEvents_Event.ObjectPrint
        {
            add { add_ObjectPrint(value); }
            remove { remove_ObjectPrint(value); }
        }

        event _DTX4OLEEvents_ObjectGetDataEventHandler _DTX4OLEEvents_Event.ObjectGetData
        {
            add { add_ObjectGetData(value); }
            remove { remove_ObjectGetData(value); }
        }

        event _DTX4OLEEvents_ObjectSetDataEventHandler _DTX4OLEEvents_Event.ObjectSetData
        {
            add { add_ObjectSetData(value); }
            remove { remove_ObjectSetData(value); }
        }

        /// <summary>
        /// Explicit implementation binds by exact name, so ObjectGethWnd must match the interface
        /// spelling, including its case. Any change on either side stops compilation.
        /// </summary>
        event _DTX4OLEEvents_ObjectGethWndEventHandler _DTX4OLEEvents_Event.ObjectGethWnd
        {
            add { add_ObjectGethWnd(value); }
            remove { remove_ObjectGethWnd(value); }
        }

        event _DTX4OLEEvents_ObjectScrollOutEventHandler _DTX4OLEEvents_Event.ObjectScrollOut
        {
            add { add_ObjectScrollOut(value); }
            remove { remove_ObjectScrollOut(value); }
        }

        event _DTX4OLEEvents_AutoLinkEventHandler _DTX4OLEEvents_Event.AutoLink
        {
            add { add_AutoLink(value); }
            remove { remove_AutoLink(value); }
        }

        event _DTX4OLEEvents_FieldEnteredEventHandler _DTX4OLEEvents_Event.FieldEntered
        {
            add { add_FieldEntered(value); }
            remove { remove_FieldEntered(value); }
        }

        event _DTX4OLEEvents_FieldLeftEventHandler _DTX4OLEEvents_Event.FieldLeft
        {
            add { add_FieldLeft(value); }
            remove { remove_FieldLeft(value); }
        }

        event _DTX4OLEEvents_HExpandEventHandler _DTX4OLEEvents_Event.HExpand
        {
            add { add_HExpand(value); }
            remove { remove_HExpand(value); }
        }

        event _DTX4OLEEvents_VExpandEventHandler _DTX4OLEEvents_Event.VExpand
        {
            add { add_VExpand(value); }
            remove { remove_VExpand(value); }
        }

        event _DTX4OLEEvents_ZoomedEventHandler _DTX4OLEEvents_Event.Zoomed
        {
            add { add_Zoomed(value); }
            remove { remove_Zoomed(value); }
        }

        event _DTX4OLEEvents_CharFormatChangeEventHandler _DTX4OLEEvents_Event.CharFormatChange
        {
            add { add_CharFormatChange(value); }
            remove { remove_CharFormatChange(value); }
        }

        event _DTX4OLEEvents_PageFormatChangeEventHandler _DTX4OLEEvents_Event.PageFormatChange
        {
            add { add_PageFormatChange(value); }
            remove { remove_PageFormatChange(value); }
        }

        event _DTX4OLEEvents_ParagraphChangeEventHandler _DTX4OLEEvents_Event.ParagraphChange
        {
            add { add_ParagraphChange(value); }
            remove { remove_ParagraphChange(value); }
        }

        event _DTX4OLEEvents_ParagraphFormatChangeEventHandler _DTX4OLEEvents_Event.ParagraphFormatChange
        {
            add { add_ParagraphFormatChange(value); }
            remove { remove_ParagraphFormatChange(value); }
        }

        /// <summary>
        /// The CaretOut family has five members here, each forwarding only to its own add_ and
        /// remove_ pair. Removing a handler from CaretOut leaves any subscription to the
        /// directional variants in place.
        /// </summary>
        event _DTX4OLEEvents_CaretOutEventHandler _DTX4OLEEvents_Event.CaretOut
        {
            add { add_CaretOut(value); }
            remove { remove_CaretOut(value); }
        }

        event _DTX4OLEEvents_CaretOutLeftEventHandler _DTX4OLEEvents_Event.CaretOutLeft
        {
            add { add_CaretOutLeft(value); }
            remove { remove_CaretOutLeft(value); }
        }

        event _DTX4OLEEvents_CaretOutTopEventHandler _DTX4OLEEvents_Event.CaretOutTop
        {
            add { add_CaretOutTop(value); }
            remove { remove_CaretOutTop(value); }
        }

        event _DTX4OLEEvents_CaretOutRightEventHandler _DTX4OLEEvents_Event.CaretOutRight
        {
            add { add_CaretOutRight(value); }
            remove { remove_CaretOutRight(value); }
        }

        event _DTX4OLEEvents_CaretOutBottomEventHandler _DTX4OLEEvents_Event.CaretOutBottom
        {
            add { add_CaretOutBottom(value); }
            remove { remove_CaretOutBottom(value); }
        }

        event _DTX4OLEEvents_AutoScrollEventHandler _DTX4OLEEvents_Event.AutoScroll
        {
            add { add_AutoScroll(value); }
            remove { remove_AutoScroll(value); }
        }

        event _DTX4OLEEvents_KeyStateChangeEventHandler _DTX4OLEEvents_Event.KeyStateChange
        {
            add { add_KeyStateChange(value); }
            remove { remove_KeyStateChange(value); }
        }

        event _DTX4OLEEvents_ViewClickedEventHandler _DTX4OLEEvents_Event.ViewClicked
        {
            add { add_ViewClicked(value); }
            remove { remove_ViewClicked(value); }
        }

        /// <summary>
        /// Double-click on a word in the view is forwarded exactly as a plain view click is,
        /// differing only in delegate type and the methods called.
        /// </summary>
        event _DTX4OLEEvents_ViewWordDblClickedEventHandler _DTX4OLEEvents_Event.ViewWordDblClicked
        {
            add { add_ViewWordDblClicked(value); }
            remove { remove_ViewWordDblClicked(value); }
        }

        event _DTX4OLEEvents_TableCreatedEventHandler _DTX4OLEEvents_Event.TableCreated
        {
            add { add_TableCreated(value); }
            remove { remove_TableCreated(value); }
        }

        event _DTX4OLEEvents_TableDeletedEventHandler _DTX4OLEEvents_Event.TableDeleted
        {
            add { add_TableDeleted(value); }
            remove { remove_TableDeleted(value); }
        }

        event _DTX4OLEEvents_HeaderFooterActivatedEventHandler _DTX4OLEEvents_Event.HeaderFooterActivated
        {
            add { add_HeaderFooterActivated(value); }
            remove { remove_HeaderFooterActivated(value); }
        }

        event _DTX4OLEEvents_HeaderFooterDeactivatedEventHandler _DTX4OLEEvents_Event.HeaderFooterDeactivated
        {
            add { add_HeaderFooterDeactivated(value); }
            remove { remove_HeaderFooterDeactivated(value); }
        }

        event _DTX4OLEEvents_FieldLinkClickedEventHandler _DTX4OLEEvents_Event.FieldLinkClicked
        {
            add { add_FieldLinkClicked(value); }
            remove { remove_FieldLinkClicked(value); }
        }

        /// <summary>
        /// StyleListChanged and StyleChanged are separate events with separate methods. A handler
        /// must be added to each one it should receive.
        /// </summary>
        event _DTX4OLEEvents_StyleListChangedEventHandler _DTX4OLEEvents_Event.StyleListChanged
        {
            add { add_StyleListChanged(value); }
            remove { remove_StyleListChanged(value); }
        }

        event _DTX4OLEEvents_StyleChangedEventHandler _DTX4OLEEvents_Event.StyleChanged
        {
            add { add_StyleChanged(value); }
            remove { remove_StyleChanged(value); }
        }

        event _DTX4OLEEvents_TableFormatChangedEventHandler _DTX4OLEEvents_Event.TableFormatChanged
        {
            add { add_TableFormatChanged(value); }
            remove { remove_TableFormatChanged(value); }
        }

        /// <summary>
        /// Both XML events use the same forwarding as the rest. Only the delegate type and the add_
        /// or remove_ method called differ.
        /// </summary>
        event _DTX4OLEEvents_XMLNotWellFormedEventHandler _DTX4OLEEvents_Event.XMLNotWellFormed
        {
            add { add_XMLNotWellFormed(value); }
            remove { remove_XMLNotWellFormed(value); }
        }

        event _DTX4OLEEvents_XMLInvalidEventHandler _DTX4OLEEvents_Event.XMLInvalid
        {
            add { add_XMLInvalid(value); }
            remove { remove_XMLInvalid(value); }
        }

        event _DTX4OLEEvents_ObjectRightClickedEventHandler _DTX4OLEEvents_Event.ObjectRightClicked
        {
            add { add_ObjectRightClicked(value); }
            remove { remove_ObjectRightClicked(value); }
        }

        event _DTX4OLEEvents_TextFrameActivatedEventHandler _DTX4OLEEvents_Event.TextFrameActivated
        {
            add { add_TextFrameActivated(value); }
            remove { remove_TextFrameActivated(value); }
        }

        /// <summary>
        /// Each event declared on _DTX4OLEEvents_Event has its accessor pair in this file. An event
        /// added to the interface without a pair here leaves the class failing to compile.
        /// </summary>
        event _DTX4OLEEvents_TextFrameDeactivatedEventHandler _DTX4OLEEvents_Event.TextFrameDeactivated
        {
            add { add_TextFrameDeactivated(value); }
            remove { remove_TextFrameDeactivated(value); }
        }
    }
}
