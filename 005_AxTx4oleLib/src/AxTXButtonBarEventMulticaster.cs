/*
 * Receives the button bar's COM mouse notifications through the _DTXBBAREvents interface. It wraps
 * each press, move or release, with its values unchanged, in an event-argument object. It hands
 * that object to the AxTXButtonBar wrapper supplied at construction.
 */
namespace AxTx4oleLib
{
    /// <summary>
    /// No class interface is generated, so COM callers reach this object only through the event
    /// interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxTXButtonBarEventMulticaster : Tx4oleLib._DTXBBAREvents
    {
        private AxTXButtonBar parent;
        public AxTXButtonBarEventMulticaster(AxTXButtonBar parent)
        {
            this.parent = parent;
        }
        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            _DTXBBAREvents_MouseDownEvent e = new _DTXBBAREvents_MouseDownEvent(button, shift, x, y);
            // The wrapper, not this forwarding object, is passed as sender, so handlers see the
            // control itself.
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
