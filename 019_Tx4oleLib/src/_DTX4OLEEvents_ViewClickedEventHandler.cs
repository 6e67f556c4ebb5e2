/*
 * Handler signature with a field type and the field's contents as a by-reference BSTR the handler
 * may change.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_ViewClickedEventHandler(short FieldType, [MarshalAs(UnmanagedType.BStr)] ref string FieldContents);}
