/*
 * Gives a handler that takes an object id and a by-ref VARIANT, which the handler can fill with
 * data.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectGetDataEventHandler(Int16 ObjectId, [MarshalAs(UnmanagedType.Struct)] ref Object ObjectData);

}
