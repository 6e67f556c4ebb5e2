/*
 * Gives the handler signature for the StyleListChanged notification, which has no arguments.
 */
namespace Tx4oleLib {
    using System.Runtime.InteropServices;

    [TypeLibType(16)]
    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_StyleListChangedEventHandler();

}
