/*
 * The .NET event view of _DTXBBAREvents: one event per method of the outgoing interface. A handler
 * added through it is advised on the control by _DTXBBAREvents_EventProvider.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(_DTXBBAREvents), typeof(_DTXBBAREvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DTXBBAREvents_Event
    {
        event _DTXBBAREvents_MouseDownEventHandler MouseDown;
        event _DTXBBAREvents_MouseMoveEventHandler MouseMove;
        event _DTXBBAREvents_MouseUpEventHandler MouseUp;
    }
}
