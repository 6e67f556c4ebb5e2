/*
 * Gives a handler that takes the selected text as a by-ref BSTR string, which the handler can
 * replace.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ViewWordDblClickedEventHandler([MarshalAs(UnmanagedType.BStr)] ref String SelectedText);

}
