/*
 * Handler signature keyed by ObjectId; assigning the ref ZoomFactor passes a zoom value back.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ObjectGetZoomEventHandler(short ObjectId, ref short ZoomFactor);}
