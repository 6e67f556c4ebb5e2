/*
 * Gives a handler that takes a file position, line number, line position, error code, URL and
 * by-ref description. The by-ref CancelDisplay flag goes back to the control.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_XMLNotWellFormedEventHandler(Int32 FilePos, Int32 LineNumber, Int32 LinePos, Int32 Scode, [MarshalAs(UnmanagedType.BStr)] ref String Description, [MarshalAs(UnmanagedType.BStr)] String URL, ref Boolean CancelDisplay);

}
