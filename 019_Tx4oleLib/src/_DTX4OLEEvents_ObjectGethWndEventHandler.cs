/*
 * Handler signature taking an object id and kind; the handler returns a window handle through ref
 * hWnd.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ObjectGethWndEventHandler(short ObjectId, short KindOfObject, ref int hWnd);}
