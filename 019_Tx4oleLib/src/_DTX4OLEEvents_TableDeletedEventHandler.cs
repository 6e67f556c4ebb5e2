/*
 * Handler signature for table deletion, passing only the removed table's TableId.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_TableDeletedEventHandler(short TableId);}
