/*
 * Receives the button bar control's three mouse callbacks through its COM event interface and
 * relays each one to the owning AxTXButtonBar. Each callback packs its four arguments into a new
 * event object and names that wrapper as the sender.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxTx4oleLib
{
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTXButtonBarEventMulticaster : Tx4oleLib._DTXBBAREvents
    {
        /// <summary>
        /// Set once by the constructor and never changed. Every callback dereferences it, so a null
        /// parent would make each mouse callback throw.
        /// </summary>
        private AxTXButtonBar parent;

        public AxTXButtonBarEventMulticaster(AxTXButtonBar parent)
        {
            this.parent = parent;
        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DTXBBAREvents_MouseDownEvent e = new _DTXBBAREvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DTXBBAREvents_MouseMoveEvent e = new _DTXBBAREvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DTXBBAREvents_MouseUpEvent e = new _DTXBBAREvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

    }
}
