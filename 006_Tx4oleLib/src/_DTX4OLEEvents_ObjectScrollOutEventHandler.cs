/*
 * Gives the handler for the ObjectScrollOut event, which receives one 16-bit object id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectScrollOutEventHandler(Int16 ObjectId);

}
