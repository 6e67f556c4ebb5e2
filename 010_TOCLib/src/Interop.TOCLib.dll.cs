/*
 * Declares the managed view of a control's COM event interface, with one delegate type per event.
 * The interface is called through IDispatch, so each event is matched by its DispId, not by method
 * order. The negative ids are the standard OLE stock ids for click, key and mouse events, and ids
 * 1 to 7 belong to this interface alone. Each delegate repeats its event's parameters and
 * marshaling attributes, so a handler of that type takes the same arguments.
 */
namespace TOCLib
{
	using System.Runtime.InteropServices;

	// ===================================================================== 
	// INTERFACES
	// ===================================================================== 


	/// <summary>
	///       Interface _DTocEvents
	///     </summary>
	[Guid("866f7682-24eb-11cf-8fdd-943611c10000")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[TypeLibType(4096)]
	public interface _DTocEvents
	{
		/// <summary>
		///       DIspID=-600
		///     </summary>
		[DispId(-600)]
		void Click();
		/// <summary>
		///       DIspID=-601
		///     </summary>
		[DispId(-601)]
		void DblClick();
		/// <summary>
		///       DIspID=-602
		///     </summary>
		[DispId(-602)]
		void KeyDown(ref short KeyCode, short Shift);
		/// <summary>
		///       DIspID=-603
		///     </summary>
		[DispId(-603)]
		void KeyPress(ref short KeyAscii);
		/// <summary>
		///       DIspID=-604
		///     </summary>
		[DispId(-604)]
		void KeyUp(ref short KeyCode, short Shift);
		/// <summary>
		///       DIspID=1
		///     </summary>
		[DispId(1)]
		void HyperText([MarshalAs(UnmanagedType.BStr)] ref string HText, [MarshalAs(UnmanagedType.BStr)] ref string HCode);
		/// <summary>
		///       DIspID=2
		///     </summary>
		[DispId(2)]
		void Html(int message, int wParam, int lParam);
		/// <summary>
		///       DIspID=3
		///     </summary>
		[DispId(3)]
		void Modified();
		/// <summary>
		///       DIspID=4
		///     </summary>
		[DispId(4)]
		void UpdateToolbar();
		/// <summary>
		///       DIspID=5
		///     </summary>
		[DispId(5)]
		void UpdateStatusbar();
		/// <summary>
		///       DIspID=-607
		///     </summary>
		[DispId(-607)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		/// <summary>
		///       DIspID=-605
		///     </summary>
		[DispId(-605)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		/// <summary>
		///       DIspID=6
		///     </summary>
		[DispId(6)]
		void Action(int ActionType, int ActionId);
		/// <summary>
		///       DIspID=-606
		///     </summary>
		[DispId(-606)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
		/// <summary>
		///       DIspID=7
		///     </summary>
		[DispId(7)]
		void Preprocess(int ActionType, int ActionId);
	}

	// ===================================================================== 
	// Event interface wrappers
	// ===================================================================== 

	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_ClickEventHandler();
	/// <summary>
	/// ComVisible(false) keeps these delegate types out of any type library exported for COM
	/// clients, and FHidden marks them hidden in type information.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_DblClickEventHandler();
	/// <summary>
	/// KeyCode is passed by reference, so a value the handler assigns goes back to the caller of
	/// the event; Shift is passed by value only.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_KeyDownEventHandler(ref short KeyCode, short Shift);
	/// <summary>
	/// KeyAscii is by reference as in the interface, so a handler may replace the character code
	/// that is returned to the caller.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_KeyPressEventHandler(ref short KeyAscii);
	/// <summary>
	/// Same shape as the KeyDown delegate but a separate type, matching the stock KeyUp event.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_KeyUpEventHandler(ref short KeyCode, short Shift);
	/// <summary>
	/// Both strings travel as COM BSTRs by reference, so each is converted to a managed string for
	/// the call and back to a BSTR afterwards, and any new string a handler assigns is what the
	/// caller receives.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_HyperTextEventHandler([MarshalAs(UnmanagedType.BStr)] ref string HText, [MarshalAs(UnmanagedType.BStr)] 
	                                                       ref string HCode);
	/// <summary>
	/// The three values arrive as plain 32-bit integers with no further marshaling.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_HtmlEventHandler(int message, int wParam, int lParam);
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_ModifiedEventHandler();
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_UpdateToolbarEventHandler();
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_UpdateStatusbarEventHandler();
	/// <summary>
	/// ComAliasName only records that x and y are the stdole pixel coordinate types; both still
	/// marshal as plain ints.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] 
	                                                     int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
	/// <summary>
	/// Parameter order is Button, Shift, x, y, the same as for the other mouse delegates.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] 
	                                                       int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_ActionEventHandler(int ActionType, int ActionId);
	/// <summary>
	/// Fires with the same four values as the MouseUp and MouseDown delegates.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] 
	                                                       int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
	/// <summary>
	/// Has the same parameter list as the Action delegate but is a distinct type, so an instance of
	/// one cannot be assigned to a variable of the other.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void _DTocEvents_PreprocessEventHandler(int ActionType, int ActionId);
}
