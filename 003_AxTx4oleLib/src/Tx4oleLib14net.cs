/*
 * Declares delegate signatures for mouse down, move and up notifications, each passing the sender
 * and an argument object of the matching AxTx4oleLib event class.
 */
namespace AxTx4oleLib
{
    
    
    public delegate void _DTXBBAREvents_MouseUpEventHandler(object sender, AxTx4oleLib._DTXBBAREvents_MouseUpEvent e);
    
    /// <summary>
    /// Each RULER and SBAR delegate names its own argument class, so handlers bind to one source
    /// group and one mouse event kind.
    /// </summary>
    public delegate void _DTXRULEREvents_MouseDownEventHandler(object sender, AxTx4oleLib._DTXRULEREvents_MouseDownEvent e);
    
    public delegate void _DTXRULEREvents_MouseMoveEventHandler(object sender, AxTx4oleLib._DTXRULEREvents_MouseMoveEvent e);
    
    public delegate void _DTXRULEREvents_MouseUpEventHandler(object sender, AxTx4oleLib._DTXRULEREvents_MouseUpEvent e);
    
    public delegate void _DTXSBAREvents_MouseDownEventHandler(object sender, AxTx4oleLib._DTXSBAREvents_MouseDownEvent e);
    
    public delegate void _DTXSBAREvents_MouseMoveEventHandler(object sender, AxTx4oleLib._DTXSBAREvents_MouseMoveEvent e);
    
    public delegate void _DTXSBAREvents_MouseUpEventHandler(object sender, AxTx4oleLib._DTXSBAREvents_MouseUpEvent e);
}
