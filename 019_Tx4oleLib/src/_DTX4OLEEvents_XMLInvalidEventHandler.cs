/*
 * Handler signature for invalid XML with file position, status code and description; setting ref
 * CancelDisplay returns a flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_XMLInvalidEventHandler(int FilePos, int Scode, [MarshalAs(UnmanagedType.BStr)] ref string Description, ref bool CancelDisplay);}
