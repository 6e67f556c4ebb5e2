/*
 * Handler signature for object creation; the new object is identified by ObjectId.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ObjectCreatedEventHandler(short ObjectId);}
