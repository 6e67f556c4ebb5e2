/*
 * Gives a handler that takes a table id and a by-ref NewTableId, which the handler may set.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_TableCreatedEventHandler(Int16 TableId, ref Int16 NewTableId);

}
