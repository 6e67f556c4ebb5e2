namespace Tx4oleLib
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	///    <para>Event handler for the TX4OLE events dispatch interface.</para>
	/// </summary>
	[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTX4OLEEvents_XMLInvalidEventHandler ( [In, MarshalAs(UnmanagedType.I4)] System.Int32 FilePos, [In, MarshalAs(UnmanagedType.I4)] System.Int32 Scode, [In, Out, MarshalAs(UnmanagedType.BStr)] ref System.String Description, ref System.Boolean CancelDisplay );
}
