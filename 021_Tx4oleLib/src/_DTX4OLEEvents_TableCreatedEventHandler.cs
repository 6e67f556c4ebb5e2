namespace Tx4oleLib
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	///    <para>Event handler for the TX4OLE events dispatch interface.</para>
	/// </summary>
	[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTX4OLEEvents_TableCreatedEventHandler ( [In, MarshalAs(UnmanagedType.I2)] System.Int16 TableId, [In, Out, MarshalAs(UnmanagedType.I2)] ref System.Int16 NewTableId );
}
