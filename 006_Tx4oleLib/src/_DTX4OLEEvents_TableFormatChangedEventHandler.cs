/*
 * Gives the handler signature for the TableFormatChanged notification, which carries no arguments.
 */
namespace Tx4oleLib {
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_TableFormatChangedEventHandler();

}
