/*
 * Receives mouse calls from the native status bar and passes each one to its .NET delegate if that
 * delegate is set. The event provider creates one instance per subscription and fills in one
 * delegate slot and the Advise cookie; calls for the other two events are dropped.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DTXSBAREvents_SinkHelper : _DTXSBAREvents {
        public int m_dwCookie;
        public _DTXSBAREvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DTXSBAREvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DTXSBAREvents_MouseUpEventHandler m_MouseUpDelegate;

        public void MouseDown(Int16 Button, Int16 Shift, Int32 X, Int32 Y) {
            if (m_MouseDownDelegate != null) {
                m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseMove(Int16 Button, Int16 Shift, Int32 X, Int32 Y) {
            if (m_MouseMoveDelegate != null) {
                m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseUp(Int16 Button, Int16 Shift, Int32 X, Int32 Y) {
            if (m_MouseUpDelegate != null) {
                m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }

        internal _DTXSBAREvents_SinkHelper(){
            m_dwCookie = 0;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }
    }
}
