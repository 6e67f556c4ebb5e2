/*
 * Declares the mouse events raised by the TXBUTTONBAR control as an IDispatch interface, which the
 * control calls by DispId rather than by method name. The Guid is the interface ID a sink connects
 * under, and the matching _DTXBBAREvents_Mouse*EventHandler delegates take the same four
 * parameters.
 */
namespace Tx4oleLib
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	
	/// <summary>
	///    <para>
	///       Events dispatch interface of the TXBUTTONBAR ActiveX control.
	/// </para>
	/// </summary>
	[TypeLibType(0x1000)]
	[Guid("1B63502C-8269-11D8-9E2B-004005A9ABD2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport()]
	public interface _DTXBBAREvents
	{
	    
		/// <summary>
		/// -605 is the standard OLE stock MouseDown dispatch ID; if it changes, calls from the
		/// control no longer reach this method.
		/// </summary>
		[DispId(-605)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseDown(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
	    
		/// <summary>
		/// -606 is the stock MouseMove ID; X and Y are pixel positions, as the stdole aliases
		/// state.
		/// </summary>
		[DispId(-606)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseMove(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
	    
		/// <summary>
		/// -607 is the stock MouseUp ID; Button and Shift arrive as 16-bit values, matching the
		/// short parameters.
		/// </summary>
		[DispId(-607)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void MouseUp(short Button, short Shift, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
	}
}
