/*
 * Gives the handler signature for the StyleListChanged notification, which has no arguments.
 */
namespace Tx4oleLib {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_StyleListChangedEventHandler();

}
