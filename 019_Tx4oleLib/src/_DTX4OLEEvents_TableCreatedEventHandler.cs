/*
 * Handler signature with a table id; the handler may supply another id through ref NewTableId.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_TableCreatedEventHandler(short TableId, ref short NewTableId);}
