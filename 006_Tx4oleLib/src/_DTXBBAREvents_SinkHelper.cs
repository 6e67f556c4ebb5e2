/*
 * Receives mouse calls from the native button bar and passes each one to its .NET delegate if that
 * delegate is set. The event provider creates one instance per subscription and fills in one
 * delegate slot and the Advise cookie. The other two slots stay null, so calls for those events
 * are silently dropped.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DTXBBAREvents_SinkHelper : _DTXBBAREvents {
        public void MouseUp(Int16 Button, Int16 Shift, Int32 X, Int32 Y) {
            if (m_MouseUpDelegate != null) {
                m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseMove(Int16 Button, Int16 Shift, Int32 X, Int32 Y) {
            if (m_MouseMoveDelegate != null) {
                m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseDown(Int16 Button, Int16 Shift, Int32 X, Int32 Y) {
            if (m_MouseDownDelegate != null) {
                m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }


   
        internal _DTXBBAREvents_SinkHelper(){
            m_dwCookie = 0;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
        }
    }
}
