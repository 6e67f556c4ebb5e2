/*
 * Handler signature keyed by ObjectId whose ref ObjectData, marshaled as a VARIANT, lets the
 * handler return data.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ObjectGetDataEventHandler(System.Int16 ObjectId, [MarshalAs(UnmanagedType.Struct)] ref object ObjectData);}
