/*
 * The fields of the ruler's sink helper, which the other half reads and its constructor clears.
 */
namespace Tx4oleLib {
    public sealed partial class _DTXRULEREvents_SinkHelper {
        // Set by the event provider: the Advise cookie, and the one delegate this helper serves.
        public int m_dwCookie;
        public _DTXRULEREvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DTXRULEREvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DTXRULEREvents_MouseUpEventHandler m_MouseUpDelegate;
    }
}
