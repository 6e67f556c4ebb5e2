/*
 * Gives the handler that receives the 16-bit id of the deactivated text frame.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_TextFrameDeactivatedEventHandler(Int16 TextFrameId);

}
