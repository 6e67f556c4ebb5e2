/*
 * Gives a handler that takes an object id, a device and a bounding rectangle, and sets the by-ref
 * Processed flag to report back.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectPrintEventHandler(Int16 ObjectId, Int32 Device, Int32 Left, Int32 Top, Int32 Right, Int32 Bottom, ref Boolean Processed);

}
