/*
 * This is the file-transfer control's call surface. Each call is an IDispatch invoke by DispId.
 * Almost every argument and result is marshaled as a VARIANT (UnmanagedType.Struct), so managed
 * code passes and gets plain object values whose types the control chooses. An optional argument
 * that is left out reaches the control as Type.Missing. The control may overwrite ref arguments,
 * and the caller reads them after the call returns.
 */
namespace FileTransferCtl
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	// The 23 methods of the control's default interface, as FileTransferClass implements them.
	// Its properties and its IID are not in these sources: the Guid below is a stand-in, and the
	// interface is declared late-bound (IDispatch), so that the calls go by DispId and not by a
	// vtable layout that the sources do not give.
	[ComImport, Guid("B920EDCC-F6CC-46B3-9BD4-4C784FD6A176"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IFileTransfer
	{

		/// <summary>
		/// -552 is the standard OLE DISPID_ABOUTBOX. About, Reset and Uninitialize are the only
		/// three members that return nothing.
		/// </summary>
		[DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void About();

		/// <summary>
		/// The remaining methods take DispIds 50 to 71 in alphabetical order. Each one except Reset
		/// and Uninitialize returns a VARIANT as object, and its meaning is the control's, since
		/// nothing here checks it.
		/// </summary>
		[DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Cancel();

		[DispId(51), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ChangeDirectory([In, MarshalAs(UnmanagedType.Struct)] object DirName);

		[DispId(52), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object CloseDirectory();

		/// <summary>
		/// The parameter has the same name as the method, which C# allows. It is sent to the
		/// control as one VARIANT.
		/// </summary>
		[DispId(53), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Command([In, MarshalAs(UnmanagedType.Struct)] object Command);

		/// <summary>
		/// All six arguments are optional. For example, Connect(server) sends one value followed by
		/// five Type.Missing VARIANTs, so to skip an argument in the middle, pass Type.Missing or
		/// use named arguments.
		/// </summary>
		[DispId(54), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Connect([In, Optional, MarshalAs(UnmanagedType.Struct)] object ServerName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ServerPort, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UserName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Timeout, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

		[DispId(55), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object DeleteFile([In, MarshalAs(UnmanagedType.Struct)] object FileName);

		[DispId(56), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Disconnect();

		/// <summary>
		/// FileName goes in only. The six ref arguments are [In, Out], so the control may replace
		/// each one, and the caller reads the file's length, date, owner, group, permissions and
		/// directory flag from them after the call.
		/// </summary>
		[DispId(57), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object FileStatus([In, MarshalAs(UnmanagedType.Struct)] object FileName, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileLength, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileDate, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileOwner, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileGroup, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FilePerms, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object IsDirectory);

		/// <summary>
		/// LocalFile comes before RemoteFile, just as in PutFile. RestartOffset is optional and is
		/// sent as Type.Missing when it is left out.
		/// </summary>
		[DispId(58), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFile([In, MarshalAs(UnmanagedType.Struct)] object LocalFile, [In, MarshalAs(UnmanagedType.Struct)] object RemoteFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object RestartOffset);

		/// <summary>
		/// This takes the same three required arguments, in the same order, as PutMultipleFiles.
		/// FileMask cannot be omitted here.
		/// </summary>
		[DispId(59), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetMultipleFiles([In, MarshalAs(UnmanagedType.Struct)] object LocalDir, [In, MarshalAs(UnmanagedType.Struct)] object RemoteDir, [In, MarshalAs(UnmanagedType.Struct)] object FileMask);

		[DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetResource([In, MarshalAs(UnmanagedType.Struct)] object LocalFile, [In, MarshalAs(UnmanagedType.Struct)] object Resource);

		/// <summary>
		/// All four arguments are optional, so Initialize() with no arguments sends four missing
		/// VARIANTs.
		/// </summary>
		[DispId(61), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Initialize([In, Optional, MarshalAs(UnmanagedType.Struct)] object LicenseKey, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ModuleName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Reserved);

		[DispId(62), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object MakeDirectory([In, MarshalAs(UnmanagedType.Struct)] object DirName);

		/// <summary>
		/// ParseList is optional; DirName is required.
		/// </summary>
		[DispId(63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object OpenDirectory([In, MarshalAs(UnmanagedType.Struct)] object DirName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ParseList);

		[DispId(64), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object PutFile([In, MarshalAs(UnmanagedType.Struct)] object LocalFile, [In, MarshalAs(UnmanagedType.Struct)] object RemoteFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object RestartOffset);

		[DispId(65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object PutMultipleFiles([In, MarshalAs(UnmanagedType.Struct)] object LocalDir, [In, MarshalAs(UnmanagedType.Struct)] object RemoteDir, [In, MarshalAs(UnmanagedType.Struct)] object FileMask);

		[DispId(66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object PutResource([In, MarshalAs(UnmanagedType.Struct)] object LocalFile, [In, MarshalAs(UnmanagedType.Struct)] object Resource);

		/// <summary>
		/// Unlike in FileStatus, FileName here is a ref argument and is not optional, so the
		/// control can hand back a name together with that entry's six details on each call.
		/// </summary>
		[DispId(67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object ReadDirectory([In, Out, MarshalAs(UnmanagedType.Struct)] ref object FileName, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileLength, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileDate, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileOwner, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileGroup, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FilePerms, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object IsDirectory);

		[DispId(68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object RemoveDirectory([In, MarshalAs(UnmanagedType.Struct)] object DirName);

		[DispId(69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object RenameFile([In, MarshalAs(UnmanagedType.Struct)] object OldFileName, [In, MarshalAs(UnmanagedType.Struct)] object NewFileName);

		/// <summary>
		/// Reset returns nothing, so the caller gets no result value from it, unlike the
		/// object-returning methods.
		/// </summary>
		[DispId(70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Reset();

		/// <summary>
		/// Uninitialize also returns nothing and takes no arguments.
		/// </summary>
		[DispId(71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Uninitialize();

	}
}
