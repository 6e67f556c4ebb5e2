/*
 * Declares the handler signatures for mouse button-press, release and movement events from three
 * control families, with one delegate per family and event kind, nine in all. Each handler
 * receives the sender plus an event object typed to its own family and event, so a handler for one
 * family's events does not match another's.
 */
namespace AxTx4oleLib {
    using System.Windows.Forms;

    public delegate void _DTXBBAREvents_MouseDownEventHandler(object sender, _DTXBBAREvents_MouseDownEvent e);

    public delegate void _DTXBBAREvents_MouseUpEventHandler(object sender, _DTXBBAREvents_MouseUpEvent e);

    public delegate void _DTXBBAREvents_MouseMoveEventHandler(object sender, _DTXBBAREvents_MouseMoveEvent e);

    public delegate void _DTXRULEREvents_MouseDownEventHandler(object sender, _DTXRULEREvents_MouseDownEvent e);

    public delegate void _DTXRULEREvents_MouseUpEventHandler(object sender, _DTXRULEREvents_MouseUpEvent e);

    public delegate void _DTXRULEREvents_MouseMoveEventHandler(object sender, _DTXRULEREvents_MouseMoveEvent e);

    public delegate void _DTXSBAREvents_MouseDownEventHandler(object sender, _DTXSBAREvents_MouseDownEvent e);

    public delegate void _DTXSBAREvents_MouseUpEventHandler(object sender, _DTXSBAREvents_MouseUpEvent e);

    public delegate void _DTXSBAREvents_MouseMoveEventHandler(object sender, _DTXSBAREvents_MouseMoveEvent e);
}
