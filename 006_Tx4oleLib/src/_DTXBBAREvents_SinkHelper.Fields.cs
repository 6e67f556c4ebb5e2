/*
 * The fields of the button bar's sink helper, which the other half reads and its constructor
 * clears.
 */
namespace Tx4oleLib {
    public sealed partial class _DTXBBAREvents_SinkHelper {
        // Set by the event provider: the Advise cookie, and the one delegate this helper serves.
        public int m_dwCookie;
        public _DTXBBAREvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DTXBBAREvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DTXBBAREvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
