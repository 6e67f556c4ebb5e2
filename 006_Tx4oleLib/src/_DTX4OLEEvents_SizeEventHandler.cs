/*
 * Gives the handler signature for the control's Size notification, which has no arguments.
 */
namespace Tx4oleLib {
    using System.Runtime.InteropServices;

    [TypeLibType(16)]
    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_SizeEventHandler();

}
