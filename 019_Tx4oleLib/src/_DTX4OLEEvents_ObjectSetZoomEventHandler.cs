/*
 * Handler signature carrying an object id and zoom factor; the handler sets ref Processed to
 * report back.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ObjectSetZoomEventHandler(System.Int16 ObjectId, System.Int16 ZoomFactor, ref bool Processed);}
