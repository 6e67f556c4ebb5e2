/*
 * Gives a handler that takes an object id and a by-ref zoom factor it may overwrite.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectGetZoomEventHandler(Int16 ObjectId, ref Int16 ZoomFactor);

}
