/*
 * Gives the ObjectCreated handler, which receives the new object's 16-bit id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [TypeLibType(16)]
    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectCreatedEventHandler(Int16 ObjectId);

}
