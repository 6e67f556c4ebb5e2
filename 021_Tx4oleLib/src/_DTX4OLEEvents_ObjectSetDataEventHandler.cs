namespace Tx4oleLib
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	///    <para>Event handler for the TX4OLE events dispatch interface.</para>
	/// </summary>
	[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTX4OLEEvents_ObjectSetDataEventHandler ( [In, MarshalAs(UnmanagedType.I2)] System.Int16 ObjectId, [MarshalAs(UnmanagedType.Struct)] ref System.Object ObjectData );
}
