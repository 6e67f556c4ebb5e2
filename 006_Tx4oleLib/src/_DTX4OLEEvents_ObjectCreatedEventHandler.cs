/*
 * Gives the ObjectCreated handler, which receives the new object's 16-bit id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectCreatedEventHandler(Int16 ObjectId);

}
