/*
 * Gives the TableDeleted handler, which receives the affected table's 16-bit id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_TableDeletedEventHandler(Int16 TableId);

}
