namespace Tx4oleLib
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	///    <para>Event handler for the TX4OLE events dispatch interface.</para>
	/// </summary>
	[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTX4OLEEvents_ObjectPrintEventHandler ( [In, MarshalAs(UnmanagedType.I2)] System.Int16 ObjectId, [In, MarshalAs(UnmanagedType.I4)] System.Int32 Device, [In, MarshalAs(UnmanagedType.I4)] System.Int32 Left, [In, MarshalAs(UnmanagedType.I4)] System.Int32 Top, [In, MarshalAs(UnmanagedType.I4)] System.Int32 Right, [In, MarshalAs(UnmanagedType.I4)] System.Int32 Bottom, ref System.Boolean Processed );
}
