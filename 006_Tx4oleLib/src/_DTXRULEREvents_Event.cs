/*
 * The .NET event view of _DTXRULEREvents: one event per method of the outgoing interface. A handler
 * added through it is advised on the control by _DTXRULEREvents_EventProvider.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(_DTXRULEREvents), typeof(_DTXRULEREvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DTXRULEREvents_Event
    {
        event _DTXRULEREvents_MouseDownEventHandler MouseDown;
        event _DTXRULEREvents_MouseMoveEventHandler MouseMove;
        event _DTXRULEREvents_MouseUpEventHandler MouseUp;
    }
}
