/*
 * Gives the handler signature for the ParagraphChange notification, which carries no arguments.
 */
namespace Tx4oleLib {
    using System.Runtime.InteropServices;

    [TypeLibType(16)]
    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ParagraphChangeEventHandler();

}
