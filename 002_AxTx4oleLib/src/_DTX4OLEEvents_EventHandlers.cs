/*
 * The handler types of AxNorvoZo's events that carry an argument object: the wrapper is the sender
 * and e is the argument object AxNorvoZoEventMulticaster builds from the control's call. The rest
 * of this family stands in 022's AxInterop.Tx4oleLib18.2.cs.
 */
namespace AxTx4oleLib
{
    /// <summary>
    /// Every delegate in this list pairs sender with the argument class that has the delegate's
    /// name minus its Handler suffix, so the ObjectRightClicked handler takes
    /// _DTX4OLEEvents_ObjectRightClickedEvent. Renaming or reshaping an argument class therefore
    /// means changing its delegate here as well.
    /// </summary>
    public delegate void _DTX4OLEEvents_ObjectRightClickedEventHandler(object sender, _DTX4OLEEvents_ObjectRightClickedEvent e);
    public delegate void _DTX4OLEEvents_FieldLinkClickedEventHandler(object sender, _DTX4OLEEvents_FieldLinkClickedEvent e);
    public delegate void _DTX4OLEEvents_HeaderFooterDeactivatedEventHandler(object sender, _DTX4OLEEvents_HeaderFooterDeactivatedEvent e);
    public delegate void _DTX4OLEEvents_HeaderFooterActivatedEventHandler(object sender, _DTX4OLEEvents_HeaderFooterActivatedEvent e);
    /// <summary>
    /// FieldLeft and FieldEntered get separate delegate types even though they differ only in e. A
    /// method written for one cannot be attached to the other unless its second parameter is a
    /// common base such as object.
    /// </summary>
    public delegate void _DTX4OLEEvents_FieldLeftEventHandler(object sender, _DTX4OLEEvents_FieldLeftEvent e);
    public delegate void _DTX4OLEEvents_FieldEnteredEventHandler(object sender, _DTX4OLEEvents_FieldEnteredEvent e);
    public delegate void _DTX4OLEEvents_ObjectScrollOutEventHandler(object sender, _DTX4OLEEvents_ObjectScrollOutEvent e);
    public delegate void _DTX4OLEEvents_ObjectGethWndEventHandler(object sender, _DTX4OLEEvents_ObjectGethWndEvent e);
    public delegate void _DTX4OLEEvents_ObjectGetDataEventHandler(object sender, _DTX4OLEEvents_ObjectGetDataEvent e);
    public delegate void _DTX4OLEEvents_ObjectPrintEventHandler(object sender, _DTX4OLEEvents_ObjectPrintEvent e);
    public delegate void _DTX4OLEEvents_ObjectGetZoomEventHandler(object sender, _DTX4OLEEvents_ObjectGetZoomEvent e);
    public delegate void _DTX4OLEEvents_ObjectCreatedEventHandler(object sender, _DTX4OLEEvents_ObjectCreatedEvent e);
    public delegate void _DTX4OLEEvents_ObjectDeletedEventHandler(object sender, _DTX4OLEEvents_ObjectDeletedEvent e);
    /// <summary>
    /// Through parameter contravariance, a method declared as void H(object sender, object e)
    /// converts to any delegate in this list. One tracing method can therefore be attached to Error
    /// and to every other event here.
    /// </summary>
    public delegate void _DTX4OLEEvents_ErrorEventHandler(object sender, _DTX4OLEEvents_ErrorEvent e);
    public delegate void _DTX4OLEEvents_ObjectDblClickedEventHandler(object sender, _DTX4OLEEvents_ObjectDblClickedEvent e);
    public delegate void _DTX4OLEEvents_ObjectMovedEventHandler(object sender, _DTX4OLEEvents_ObjectMovedEvent e);
    public delegate void _DTX4OLEEvents_ObjectClickedEventHandler(object sender, _DTX4OLEEvents_ObjectClickedEvent e);
    public delegate void _DTX4OLEEvents_FieldSetCursorEventHandler(object sender, _DTX4OLEEvents_FieldSetCursorEvent e);
    public delegate void _DTX4OLEEvents_FieldDeletedEventHandler(object sender, _DTX4OLEEvents_FieldDeletedEvent e);
    public delegate void _DTX4OLEEvents_FieldDblClickedEventHandler(object sender, _DTX4OLEEvents_FieldDblClickedEvent e);
    public delegate void _DTX4OLEEvents_FieldCreatedEventHandler(object sender, _DTX4OLEEvents_FieldCreatedEvent e);
    public delegate void _DTX4OLEEvents_FieldClickedEventHandler(object sender, _DTX4OLEEvents_FieldClickedEvent e);
    public delegate void _DTX4OLEEvents_FieldChangedEventHandler(object sender, _DTX4OLEEvents_FieldChangedEvent e);
    /// <summary>
    /// The three mouse delegates and the three key delegates each have their own argument class. In
    /// each handler, e exposes only what that one event's class carries, and MouseMove and
    /// MouseDown arguments are not interchangeable types.
    /// </summary>
    public delegate void _DTX4OLEEvents_MouseUpEventHandler(object sender, _DTX4OLEEvents_MouseUpEvent e);
    public delegate void _DTX4OLEEvents_MouseMoveEventHandler(object sender, _DTX4OLEEvents_MouseMoveEvent e);
    public delegate void _DTX4OLEEvents_MouseDownEventHandler(object sender, _DTX4OLEEvents_MouseDownEvent e);
    public delegate void _DTX4OLEEvents_KeyUpEventHandler(object sender, _DTX4OLEEvents_KeyUpEvent e);
    public delegate void _DTX4OLEEvents_KeyPressEventHandler(object sender, _DTX4OLEEvents_KeyPressEvent e);
    public delegate void _DTX4OLEEvents_KeyDownEventHandler(object sender, _DTX4OLEEvents_KeyDownEvent e);
}
