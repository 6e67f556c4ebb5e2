/*
 * Gives the handler signature for the StyleChanged notification, which carries no arguments.
 */
namespace Tx4oleLib {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_StyleChangedEventHandler();

}
