/*
 * Handler signature for text-frame activation, passing the activated frame's TextFrameId.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_TextFrameActivatedEventHandler(short TextFrameId);}
