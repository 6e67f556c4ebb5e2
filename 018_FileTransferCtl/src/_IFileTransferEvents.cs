namespace FileTransferCtl
{

	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	// The Guid is the one _IFileTransferEvents_EventProvider.Init asks the connection point for.
	// The DispIds are not in these sources: they are numbered in the order the sink helper and
	// the event provider list the events.
	[ComImport, Guid("45ECEC37-8155-4E0B-9AA7-73060C016F77"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IFileTransferEvents
	{

		[DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnTimeout();

		[DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnProgress([In, MarshalAs(UnmanagedType.Struct)] object A_1, [In, MarshalAs(UnmanagedType.Struct)] object A_2, [In, MarshalAs(UnmanagedType.Struct)] object A_3, [In, MarshalAs(UnmanagedType.Struct)] object A_4);

		[DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnError([In, MarshalAs(UnmanagedType.Struct)] object A_1, [In, MarshalAs(UnmanagedType.Struct)] object A_2);

		[DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCommand([In, MarshalAs(UnmanagedType.Struct)] object A_1, [In, MarshalAs(UnmanagedType.Struct)] object A_2);

		[DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OnCancel();

	}
}
