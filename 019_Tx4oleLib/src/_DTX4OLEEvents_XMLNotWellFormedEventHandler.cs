/*
 * Handler signature for malformed XML giving file, line and column positions, status code,
 * description and a by-value URL; ref CancelDisplay returns a flag.
 */
using System;
using System.Runtime.InteropServices;

namespace Tx4oleLib {
[TypeLibType((System.Int16)(TypeLibTypeFlags.FHidden))]
[ComVisible(false)]

public delegate void _DTX4OLEEvents_XMLNotWellFormedEventHandler(int FilePos, int LineNumber, int LinePos, int Scode, [MarshalAs(UnmanagedType.BStr)] ref string Description, [MarshalAs(UnmanagedType.BStr)] string URL, ref bool CancelDisplay);}
