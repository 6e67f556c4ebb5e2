/*
 * Gives a handler that takes an object id and kind, and returns a window handle through hWnd.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectGethWndEventHandler(Int16 ObjectId, Int16 KindOfObject, ref Int32 hWnd);

}
