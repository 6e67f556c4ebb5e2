/*
 * Handler signature for the scroll-out notification, passing only the affected object's ObjectId.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ObjectScrollOutEventHandler(System.Int16 ObjectId);}
