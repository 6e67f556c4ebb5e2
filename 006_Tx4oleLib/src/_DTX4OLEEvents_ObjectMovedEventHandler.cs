/*
 * Gives the ObjectMoved handler, which receives the moved object's 16-bit id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectMovedEventHandler(Int16 ObjectId);

}
