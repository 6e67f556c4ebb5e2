/*
 * Handler signature with an object id, device and bounding rectangle; setting the ref Processed
 * flag passes a result back.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ObjectPrintEventHandler(System.Int16 ObjectId, int Device, int Left, int Top, int Right, int Bottom, ref bool Processed);}
