/*
 * Handler signature for a click on an object, identified by its short ObjectId.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ObjectClickedEventHandler(short ObjectId);}
