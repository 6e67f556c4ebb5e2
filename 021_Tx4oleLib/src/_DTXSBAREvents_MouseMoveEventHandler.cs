namespace Tx4oleLib
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	///    <para>Event handler for the TXSTATUSBAR events dispatch interface.</para>
	/// </summary>
	[ComVisible(false)]
	public delegate void _DTXSBAREvents_MouseMoveEventHandler ( [In, MarshalAs(UnmanagedType.I2)] System.Int16 Button, [In, MarshalAs(UnmanagedType.I2)] System.Int16 Shift, [In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] System.Int32 X, [In, System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] System.Int32 Y );
}
