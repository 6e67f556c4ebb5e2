/*
 * The .NET event view of _DTXSBAREvents: one event per method of the outgoing interface. A handler
 * added through it is advised on the control by _DTXSBAREvents_EventProvider.
 */
namespace Tx4oleLib
{
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(_DTXSBAREvents), typeof(_DTXSBAREvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DTXSBAREvents_Event
    {
        event _DTXSBAREvents_MouseDownEventHandler MouseDown;
        event _DTXSBAREvents_MouseMoveEventHandler MouseMove;
        event _DTXSBAREvents_MouseUpEventHandler MouseUp;
    }
}
