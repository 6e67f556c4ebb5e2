namespace Tx4oleLib
{
	using System.Runtime.InteropServices;
	
	/// <summary>
	///    <para>Event handler for the TX4OLE events dispatch interface.</para>
	/// </summary>
	[ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTX4OLEEvents_VScrollEventHandler ( );
}
