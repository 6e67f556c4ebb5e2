/*
 * Turns the ruler's COM mouse callbacks, arriving through _DTXRULEREvents, into event-argument
 * objects raised by the AxTXRuler wrapper held since construction.
 */
namespace AxTx4oleLib
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTXRulerEventMulticaster : Tx4oleLib._DTXRULEREvents
    {
        /// <summary>
        /// Every callback routes through this wrapper; it is assigned once here and never replaced
        /// afterwards.
        /// </summary>
        private AxTXRuler parent;
        public AxTXRulerEventMulticaster(AxTXRuler parent)
        {
            this.parent = parent;
        }
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DTXRULEREvents_MouseDownEvent e = new _DTXRULEREvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            _DTXRULEREvents_MouseMoveEvent e = new _DTXRULEREvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            _DTXRULEREvents_MouseUpEvent e = new _DTXRULEREvents_MouseUpEvent(button, shift, x, y);
            // Button, shift and position values are passed along exactly as received, with no
            // conversion of coordinates or modifier flags.
            parent.RaiseOnMouseUpEvent(parent, e);
        }
    }
}
