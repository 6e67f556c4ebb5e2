/*
 * Lists the 20 events the control can raise as .NET events over its COM source interface
 * _DTocEvents. The runtime routes subscriptions made through this interface to
 * _DTocEvents_EventProvider, which advises one sink per handler.
 */
namespace Interop.TOC
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface ties the source interface to the provider type. The runtime builds that
    /// provider from the COM object, which is why the provider's constructor takes the object as a
    /// connection-point container.
    /// </summary>
    [ComEventInterface(typeof(_DTocEvents), typeof(_DTocEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DTocEvents_Event
    {
        event _DTocEvents_ClickEventHandler Click;
        event _DTocEvents_DblClickEventHandler DblClick;
        event _DTocEvents_KeyDownEventHandler KeyDown;
        event _DTocEvents_KeyPressEventHandler KeyPress;
        event _DTocEvents_KeyUpEventHandler KeyUp;
        event _DTocEvents_HyperTextEventHandler HyperText;
        event _DTocEvents_HtmlEventHandler Html;
        event _DTocEvents_ModifiedEventHandler Modified;
        event _DTocEvents_UpdateToolbarEventHandler UpdateToolbar;
        event _DTocEvents_UpdateStatusbarEventHandler UpdateStatusbar;
        event _DTocEvents_MouseUpEventHandler MouseUp;
        event _DTocEvents_MouseDownEventHandler MouseDown;
        event _DTocEvents_ActionEventHandler Action;
        event _DTocEvents_MouseMoveEventHandler MouseMove;
        event _DTocEvents_PreprocessEventHandler Preprocess;
        event _DTocEvents_TextDropEventHandler TextDrop;
        event _DTocEvents_TextDragEventHandler TextDrag;
        event _DTocEvents_TextBeforeDropEventHandler TextBeforeDrop;
        event _DTocEvents_PageSizeChangingEventHandler PageSizeChanging;
        event _DTocEvents_ControlCreatedEventHandler ControlCreated;
    }
}
