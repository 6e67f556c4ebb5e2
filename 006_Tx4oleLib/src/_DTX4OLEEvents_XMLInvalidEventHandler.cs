/*
 * Gives a handler that takes a file position, an error code and a by-ref description, and returns
 * a by-ref CancelDisplay flag to the control.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_XMLInvalidEventHandler(Int32 FilePos, Int32 Scode, [MarshalAs(UnmanagedType.BStr)] ref String Description, ref Boolean CancelDisplay);

}
