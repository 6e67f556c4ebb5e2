/*
 * Gives the ObjectSized handler, which receives the resized object's 16-bit id.
 */
namespace Tx4oleLib {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DTX4OLEEvents_ObjectSizedEventHandler(Int16 ObjectId);

}
