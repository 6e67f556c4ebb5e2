/*
 * Handler signature passing the selected text as a by-reference BSTR, so the handler can read or
 * replace it.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ViewWordDblClickedEventHandler([MarshalAs(UnmanagedType.BStr)] ref string SelectedText);}
