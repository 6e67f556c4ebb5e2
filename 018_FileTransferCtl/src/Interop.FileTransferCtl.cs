/*
 * Exposes a COM file-transfer control to managed code in two parts. FileTransferClass is an
 * imported COM class whose methods have no managed body: the runtime's interop layer carries each
 * call to the COM object, marshalling arguments and results as VARIANTs.
 * _IFileTransferEvents_SinkHelper receives the control's events. Each of its event methods checks
 * one delegate field and, when that field is set, forwards its arguments unchanged. The delegate
 * fields and m_dwCookie are public so that the code attaching the sink can fill them, and nothing
 * in this file assigns them beyond their initial values.
 */
namespace FileTransferCtl
{

	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Runtime.InteropServices.ComTypes;
	using System.Security.Permissions;

	/// <summary>
	/// This is the event sink object handed to the COM source; ClassInterfaceType.None means COM
	/// sees it only through _IFileTransferEvents, and no class interface is generated for its other
	/// public members.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IFileTransferEvents_SinkHelper : _IFileTransferEvents
	{
		//
		// Public fields
		//

		public _IFileTransferEvents_OnTimeoutEventHandler m_OnTimeoutDelegate;
		/// <summary>
		/// Each delegate field holds the handler for one event, and a null field means that event
		/// is dropped without any call.
		/// </summary>
		public _IFileTransferEvents_OnProgressEventHandler m_OnProgressDelegate;
		public _IFileTransferEvents_OnErrorEventHandler m_OnErrorDelegate;
		public _IFileTransferEvents_OnCommandEventHandler m_OnCommandDelegate;
		public _IFileTransferEvents_OnCancelEventHandler m_OnCancelDelegate;
		/// <summary>
		/// This starts at zero in the constructor, and no member of this class reads or changes it
		/// afterward.
		/// </summary>
		public int m_dwCookie;

		//
		// Helper methods
		//

		#region _IFileTransferEvents Members

		public void OnTimeout()
		{
			// The null check makes an event with no subscriber a no-op, instead of a
			// NullReferenceException thrown back toward the COM caller.
			if (m_OnTimeoutDelegate != null)
			{
				m_OnTimeoutDelegate();
				return;
			}
		}

		/// <summary>
		/// A_1 through A_4 arrive as object because the event carries VARIANTs; they are passed on
		/// in the same order, so a handler sees exactly what the control sent.
		/// </summary>
		public void OnProgress(object A_1, object A_2, object A_3, object A_4)
		{
			if (m_OnProgressDelegate != null)
			{
				m_OnProgressDelegate(A_1, A_2, A_3, A_4);
				return;
			}
		}

		/// <summary>
		/// This uses the same forwarding pattern with two arguments; an exception thrown by the
		/// handler leaves this method and reaches the COM side that raised the event.
		/// </summary>
		public void OnError(object A_1, object A_2)
		{
			if (m_OnErrorDelegate != null)
			{
				m_OnErrorDelegate(A_1, A_2);
				return;
			}
		}

		/// <summary>
		/// This forwards both arguments as received, with no conversion or checking of their types.
		/// </summary>
		public void OnCommand(object A_1, object A_2)
		{
			if (m_OnCommandDelegate != null)
			{
				m_OnCommandDelegate(A_1, A_2);
				return;
			}
		}

		/// <summary>
		/// This is a no-argument event handled like OnTimeout: the call is forwarded only when a
		/// delegate is set.
		/// </summary>
		public void OnCancel()
		{
			if (m_OnCancelDelegate != null)
			{
				m_OnCancelDelegate();
				return;
			}
		}

		#endregion

		/// <summary>
		/// The internal constructor keeps sink creation inside this assembly; the explicit null and
		/// zero assignments equal the defaults the runtime already gives these fields.
		/// </summary>
		internal _IFileTransferEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnTimeoutDelegate = null;
			m_OnProgressDelegate = null;
			m_OnErrorDelegate = null;
			m_OnCommandDelegate = null;
			m_OnCancelDelegate = null;
		}
	}

	[ComImport, Guid("7682472C-0D6F-4D9B-A262-5739C0AD3879"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces(typeof(_IFileTransferEvents))]
	public partial class FileTransferClass : IFileTransfer, FileTransfer, _IFileTransferEvents_Event
	{

		/// <summary>
		/// DispId -552 is the standard OLE about-box dispatch ID. extern with InternalCall and
		/// MethodCodeType.Runtime leaves no managed body, so calls go to the COM class named by
		/// this type's Guid, which its type-library flags mark as creatable, licensed and a
		/// control.
		/// </summary>
		[DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void About();

		/// <summary>
		/// Results come back as object because MarshalAs(UnmanagedType.Struct) marshals a VARIANT,
		/// so callers must test or cast the value themselves.
		/// </summary>
		[DispId(50), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Cancel();

		/// <summary>
		/// The dispatch IDs 50 through 71 are assigned in the alphabetical order of the method
		/// names, from Cancel to Uninitialize.
		/// </summary>
		[DispId(51), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ChangeDirectory([In, MarshalAs(UnmanagedType.Struct)] object DirName);

		[DispId(52), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object CloseDirectory();

		[DispId(53), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Command([In, MarshalAs(UnmanagedType.Struct)] object Command);

		/// <summary>
		/// All six parameters are Optional. When a C# caller omits one, Type.Missing is passed, and
		/// COM receives it as a parameter that was not supplied, so the choice of value is left to
		/// the control.
		/// </summary>
		[DispId(54), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Connect([In, Optional, MarshalAs(UnmanagedType.Struct)] object ServerName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ServerPort, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UserName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Timeout, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options);

		[DispId(55), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object DeleteFile([In, MarshalAs(UnmanagedType.Struct)] object FileName);

		[DispId(56), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Disconnect();

		/// <summary>
		/// FileName is input only. The other six parameters are by reference with In and Out, so
		/// the control can write results into them and the caller's variables may be overwritten on
		/// return.
		/// </summary>
		[DispId(57), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object FileStatus([In, MarshalAs(UnmanagedType.Struct)] object FileName, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileLength, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileDate, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileOwner, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileGroup, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FilePerms, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object IsDirectory);

		/// <summary>
		/// RestartOffset is the only optional argument, and omitting it passes Type.Missing, as
		/// with Connect.
		/// </summary>
		[DispId(58), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetFile([In, MarshalAs(UnmanagedType.Struct)] object LocalFile, [In, MarshalAs(UnmanagedType.Struct)] object RemoteFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object RestartOffset);

		[DispId(59), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetMultipleFiles([In, MarshalAs(UnmanagedType.Struct)] object LocalDir, [In, MarshalAs(UnmanagedType.Struct)] object RemoteDir, [In, MarshalAs(UnmanagedType.Struct)] object FileMask);

		[DispId(60), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetResource([In, MarshalAs(UnmanagedType.Struct)] object LocalFile, [In, MarshalAs(UnmanagedType.Struct)] object Resource);

		/// <summary>
		/// All four arguments are optional, so a call with none passes four missing-parameter
		/// VARIANTs.
		/// </summary>
		[DispId(61), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Initialize([In, Optional, MarshalAs(UnmanagedType.Struct)] object LicenseKey, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ModuleName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Options, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Reserved);

		[DispId(62), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object MakeDirectory([In, MarshalAs(UnmanagedType.Struct)] object DirName);

		[DispId(63), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object OpenDirectory([In, MarshalAs(UnmanagedType.Struct)] object DirName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ParseList);

		[DispId(64), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object PutFile([In, MarshalAs(UnmanagedType.Struct)] object LocalFile, [In, MarshalAs(UnmanagedType.Struct)] object RemoteFile, [In, Optional, MarshalAs(UnmanagedType.Struct)] object RestartOffset);

		[DispId(65), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object PutMultipleFiles([In, MarshalAs(UnmanagedType.Struct)] object LocalDir, [In, MarshalAs(UnmanagedType.Struct)] object RemoteDir, [In, MarshalAs(UnmanagedType.Struct)] object FileMask);

		[DispId(66), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object PutResource([In, MarshalAs(UnmanagedType.Struct)] object LocalFile, [In, MarshalAs(UnmanagedType.Struct)] object Resource);

		/// <summary>
		/// Unlike FileStatus, FileName here is also passed by reference with In and Out, so the
		/// name itself can be replaced on return along with the six other values.
		/// </summary>
		[DispId(67), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object ReadDirectory([In, Out, MarshalAs(UnmanagedType.Struct)] ref object FileName, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileLength, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileDate, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileOwner, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FileGroup, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object FilePerms, [In, Out, Optional, MarshalAs(UnmanagedType.Struct)] ref object IsDirectory);

		[DispId(68), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object RemoveDirectory([In, MarshalAs(UnmanagedType.Struct)] object DirName);

		[DispId(69), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object RenameFile([In, MarshalAs(UnmanagedType.Struct)] object OldFileName, [In, MarshalAs(UnmanagedType.Struct)] object NewFileName);

		/// <summary>
		/// Reset and Uninitialize return void, so unlike the other operations they give the caller
		/// no VARIANT result to inspect.
		/// </summary>
		[DispId(70), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Reset();

		[DispId(71), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Uninitialize();

	}
}
