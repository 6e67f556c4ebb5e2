/*
 * The .NET event view of _DTX4OLEEvents: one event per method of the outgoing interface. A handler
 * added through it is advised on the control by _DTX4OLEEvents_EventProvider.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(_DTX4OLEEvents), typeof(_DTX4OLEEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DTX4OLEEvents_Event
    {
        /// <summary>
        /// Each event has its own delegate type, so a handler must match that event's signature
        /// exactly. The provider implements each one explicitly and forwards += and -= to methods
        /// named add_ or remove_ followed by the event name.
        /// </summary>
        event _DTX4OLEEvents_ChangeEventHandler Change;
        event _DTX4OLEEvents_DblClickEventHandler DblClick;
        event _DTX4OLEEvents_HScrollEventHandler HScroll;
        event _DTX4OLEEvents_VScrollEventHandler VScroll;
        event _DTX4OLEEvents_PosChangeEventHandler PosChange;
        event _DTX4OLEEvents_MoveEventHandler Move;
        event _DTX4OLEEvents_SizeEventHandler Size;
        event _DTX4OLEEvents_KeyDownEventHandler KeyDown;
        event _DTX4OLEEvents_KeyPressEventHandler KeyPress;
        event _DTX4OLEEvents_KeyUpEventHandler KeyUp;
        event _DTX4OLEEvents_MouseDownEventHandler MouseDown;
        event _DTX4OLEEvents_MouseMoveEventHandler MouseMove;
        event _DTX4OLEEvents_MouseUpEventHandler MouseUp;
        /// <summary>
        /// The provider's implementations are matched to these events by name and delegate type,
        /// not by position. The order of this list therefore carries no meaning for managed
        /// callers.
        /// </summary>
        event _DTX4OLEEvents_FieldChangedEventHandler FieldChanged;
        event _DTX4OLEEvents_FieldClickedEventHandler FieldClicked;
        event _DTX4OLEEvents_FieldCreatedEventHandler FieldCreated;
        event _DTX4OLEEvents_FieldDblClickedEventHandler FieldDblClicked;
        event _DTX4OLEEvents_FieldDeletedEventHandler FieldDeleted;
        event _DTX4OLEEvents_FieldSetCursorEventHandler FieldSetCursor;
        event _DTX4OLEEvents_ObjectClickedEventHandler ObjectClicked;
        event _DTX4OLEEvents_ObjectMovedEventHandler ObjectMoved;
        event _DTX4OLEEvents_ObjectSizedEventHandler ObjectSized;
        event _DTX4OLEEvents_ClickEventHandler Click;
        event _DTX4OLEEvents_ObjectDblClickedEventHandler ObjectDblClicked;
        event _DTX4OLEEvents_ErrorEventHandler Error;
        event _DTX4OLEEvents_ObjectDeletedEventHandler ObjectDeleted;
        event _DTX4OLEEvents_ObjectCreatedEventHandler ObjectCreated;
        event _DTX4OLEEvents_ConnectToolsEventHandler ConnectTools;
        event _DTX4OLEEvents_ObjectSetZoomEventHandler ObjectSetZoom;
        event _DTX4OLEEvents_ObjectGetZoomEventHandler ObjectGetZoom;
        event _DTX4OLEEvents_ObjectPrintEventHandler ObjectPrint;
        event _DTX4OLEEvents_ObjectGetDataEventHandler ObjectGetData;
        event _DTX4OLEEvents_ObjectSetDataEventHandler ObjectSetData;
        event _DTX4OLEEvents_ObjectGethWndEventHandler ObjectGethWnd;
        event _DTX4OLEEvents_ObjectScrollOutEventHandler ObjectScrollOut;
        event _DTX4OLEEvents_AutoLinkEventHandler AutoLink;
        event _DTX4OLEEvents_FieldEnteredEventHandler FieldEntered;
        event _DTX4OLEEvents_FieldLeftEventHandler FieldLeft;
        event _DTX4OLEEvents_HExpandEventHandler HExpand;
        event _DTX4OLEEvents_VExpandEventHandler VExpand;
        event _DTX4OLEEvents_ZoomedEventHandler Zoomed;
        event _DTX4OLEEvents_CharFormatChangeEventHandler CharFormatChange;
        event _DTX4OLEEvents_PageFormatChangeEventHandler PageFormatChange;
        event _DTX4OLEEvents_ParagraphChangeEventHandler ParagraphChange;
        event _DTX4OLEEvents_ParagraphFormatChangeEventHandler ParagraphFormatChange;
        /// <summary>
        /// Each CaretOut variant is a separate event with its own delegate type. Subscribing to
        /// CaretOut does not subscribe to CaretOutLeft, CaretOutTop, CaretOutRight or
        /// CaretOutBottom.
        /// </summary>
        event _DTX4OLEEvents_CaretOutEventHandler CaretOut;
        event _DTX4OLEEvents_CaretOutLeftEventHandler CaretOutLeft;
        event _DTX4OLEEvents_CaretOutTopEventHandler CaretOutTop;
        event _DTX4OLEEvents_CaretOutRightEventHandler CaretOutRight;
        event _DTX4OLEEvents_CaretOutBottomEventHandler CaretOutBottom;
        event _DTX4OLEEvents_AutoScrollEventHandler AutoScroll;
        event _DTX4OLEEvents_KeyStateChangeEventHandler KeyStateChange;
        event _DTX4OLEEvents_ViewClickedEventHandler ViewClicked;
        event _DTX4OLEEvents_ViewWordDblClickedEventHandler ViewWordDblClicked;
        event _DTX4OLEEvents_TableCreatedEventHandler TableCreated;
        event _DTX4OLEEvents_TableDeletedEventHandler TableDeleted;
        event _DTX4OLEEvents_HeaderFooterActivatedEventHandler HeaderFooterActivated;
        event _DTX4OLEEvents_HeaderFooterDeactivatedEventHandler HeaderFooterDeactivated;
        event _DTX4OLEEvents_FieldLinkClickedEventHandler FieldLinkClicked;
        event _DTX4OLEEvents_StyleListChangedEventHandler StyleListChanged;
        event _DTX4OLEEvents_StyleChangedEventHandler StyleChanged;
        event _DTX4OLEEvents_TableFormatChangedEventHandler TableFormatChanged;
        event _DTX4OLEEvents_XMLNotWellFormedEventHandler XMLNotWellFormed;
        event _DTX4OLEEvents_XMLInvalidEventHandler XMLInvalid;
        event _DTX4OLEEvents_ObjectRightClickedEventHandler ObjectRightClicked;
        event _DTX4OLEEvents_TextFrameActivatedEventHandler TextFrameActivated;
        /// <summary>
        /// The provider implements these events explicitly, which is only legal because it declares
        /// this interface. Any event added here therefore needs a matching pair of accessors there,
        /// or that class stops compiling.
        /// </summary>
        event _DTX4OLEEvents_TextFrameDeactivatedEventHandler TextFrameDeactivated;
    }
}
