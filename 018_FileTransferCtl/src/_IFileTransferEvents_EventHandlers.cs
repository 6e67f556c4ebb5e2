/*
 * These are the delegate types for the five control events, one for each method of
 * _IFileTransferEvents and with the same parameters, so VARIANT arguments arrive as object.
 * ComVisible(false) keeps them out of COM's view.
 */
namespace FileTransferCtl
{

	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _IFileTransferEvents_OnTimeoutEventHandler();

	/// <summary>
	/// The four OnProgress values arrive unnamed, as A_1 to A_4, and in the control's order.
	/// </summary>
	[ComVisible(false)]
	public delegate void _IFileTransferEvents_OnProgressEventHandler([In, MarshalAs(UnmanagedType.Struct)] object A_1, [In, MarshalAs(UnmanagedType.Struct)] object A_2, [In, MarshalAs(UnmanagedType.Struct)] object A_3, [In, MarshalAs(UnmanagedType.Struct)] object A_4);

	[ComVisible(false)]
	public delegate void _IFileTransferEvents_OnErrorEventHandler([In, MarshalAs(UnmanagedType.Struct)] object A_1, [In, MarshalAs(UnmanagedType.Struct)] object A_2);

	[ComVisible(false)]
	public delegate void _IFileTransferEvents_OnCommandEventHandler([In, MarshalAs(UnmanagedType.Struct)] object A_1, [In, MarshalAs(UnmanagedType.Struct)] object A_2);

	[ComVisible(false)]
	public delegate void _IFileTransferEvents_OnCancelEventHandler();
}
