/*
 * Receives mouse calls through the ruler's event interface and passes each one to its delegate
 * when that delegate is set; otherwise the call is dropped. A new instance starts with cookie zero
 * and all slots null. Whoever creates it fills in one slot and the Advise cookie.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DTXRULEREvents_SinkHelper : _DTXRULEREvents {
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


   
        internal _DTXRULEREvents_SinkHelper(){
            m_dwCookie = 0;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
        }
    }
}
