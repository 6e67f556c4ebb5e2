/*
 * Gives the handler for an object click, which receives the clicked object's 16-bit id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectClickedEventHandler(Int16 ObjectId);

}
