/*
 * Gives a handler that takes an object id and a new zoom factor, and answers through the by-ref
 * Processed flag.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectSetZoomEventHandler(Int16 ObjectId, Int16 ZoomFactor, ref Boolean Processed);

}
