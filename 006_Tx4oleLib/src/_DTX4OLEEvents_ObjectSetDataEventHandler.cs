/*
 * Gives a handler that takes an object id and a by-ref VARIANT holding data, which the handler may
 * replace.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectSetDataEventHandler(Int16 ObjectId, [MarshalAs(UnmanagedType.Struct)] ref Object ObjectData);

}
