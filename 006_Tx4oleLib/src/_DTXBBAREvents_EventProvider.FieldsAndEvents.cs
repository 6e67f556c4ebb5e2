/*
 * The fields the add_ and remove_ methods share, and the event members of _DTXBBAREvents_Event,
 * each handed to the add_/remove_ pair of the same name.
 */
namespace Tx4oleLib
{
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class _DTXBBAREvents_EventProvider
    {
        // The container given to the constructor, the connection point Init finds on it, and the
        // sink helpers advised on that point, one per subscribed delegate.
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        private UCOMIConnectionPoint m_ConnectionPoint;
        private ArrayList m_aEventSinkHelpers;

        event _DTXBBAREvents_MouseDownEventHandler _DTXBBAREvents_Event.MouseDown
        {
            add { add_MouseDown(value); }
            remove { remove_MouseDown(value); }
        }

        event _DTXBBAREvents_MouseMoveEventHandler _DTXBBAREvents_Event.MouseMove
        {
            add { add_MouseMove(value); }
            remove { remove_MouseMove(value); }
        }

        event _DTXBBAREvents_MouseUpEventHandler _DTXBBAREvents_Event.MouseUp
        {
            add { add_MouseUp(value); }
            remove { remove_MouseUp(value); }
        }
    }
}
