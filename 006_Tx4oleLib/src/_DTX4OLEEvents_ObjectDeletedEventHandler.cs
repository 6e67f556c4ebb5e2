/*
 * Gives the ObjectDeleted handler, which receives the affected object's 16-bit id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectDeletedEventHandler(Int16 ObjectId);

}
