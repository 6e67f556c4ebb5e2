/*
 * Handler signature keyed by ObjectId, with ObjectData passed by reference as a VARIANT the
 * handler may read or replace.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ObjectSetDataEventHandler(short ObjectId, [MarshalAs(UnmanagedType.Struct)] ref object ObjectData);}
