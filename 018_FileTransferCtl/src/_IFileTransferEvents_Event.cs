/*
 * This is the managed event view of _IFileTransferEvents. ComEventInterface makes the runtime
 * route += and -= on these events to _IFileTransferEvents_EventProvider.
 */
namespace FileTransferCtl
{

	using System.Runtime.InteropServices;

	[ComEventInterface(typeof(_IFileTransferEvents), typeof(_IFileTransferEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface _IFileTransferEvents_Event
	{
		event _IFileTransferEvents_OnTimeoutEventHandler OnTimeout;
		event _IFileTransferEvents_OnProgressEventHandler OnProgress;
		event _IFileTransferEvents_OnErrorEventHandler OnError;
		event _IFileTransferEvents_OnCommandEventHandler OnCommand;
		event _IFileTransferEvents_OnCancelEventHandler OnCancel;
	}
}
