/*
 * Gives the handler signature for the button bar's mouse-down event: button and shift states, then
 * X and Y marked as pixel positions.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComVisible(false)]
    public delegate void _DTXBBAREvents_MouseDownEventHandler(Int16 Button, Int16 Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] Int32 X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] Int32 Y);

}
