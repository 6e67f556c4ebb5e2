/*
 * Gives a handler that takes a field type and the field contents as a by-ref BSTR string it may
 * change.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ViewClickedEventHandler(Int16 FieldType, [MarshalAs(UnmanagedType.BStr)] ref String FieldContents);

}
