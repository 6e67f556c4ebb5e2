/*
 * Gives the word-processing control's mouse-up handler signature: button, shift, then X and Y in
 * pixels.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_MouseUpEventHandler(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);

}
