/*
 * Gives the handler for an object right-click, which receives that object's 16-bit id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectRightClickedEventHandler(Int16 ObjectId);

}
