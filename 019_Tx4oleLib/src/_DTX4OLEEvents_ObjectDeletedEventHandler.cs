/*
 * Handler signature for object deletion, passing only the removed object's ObjectId.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ObjectDeletedEventHandler(short ObjectId);}
