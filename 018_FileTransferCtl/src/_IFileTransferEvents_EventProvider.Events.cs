/*
 * This part of the provider implements the five events of _IFileTransferEvents_Event explicitly,
 * so they can be reached only through that interface and not on the provider class itself. Each
 * accessor forwards the delegate unchanged.
 */
namespace FileTransferCtl
{
	// The event members of _IFileTransferEvents_Event, each handed to the add_/remove_ pair of the
	// same name in _IFileTransferEvents_EventProvider.cs.
	internal sealed partial class _IFileTransferEvents_EventProvider
	{
		/// <summary>
		/// There is no backing field. The provider's add_ and remove_ methods keep the delegates,
		/// so both accessors must go through them.
		/// </summary>
		event _IFileTransferEvents_OnTimeoutEventHandler _IFileTransferEvents_Event.OnTimeout
		{
			add { add_OnTimeout(value); }
			remove { remove_OnTimeout(value); }
		}

		event _IFileTransferEvents_OnProgressEventHandler _IFileTransferEvents_Event.OnProgress
		{
			add { add_OnProgress(value); }
			remove { remove_OnProgress(value); }
		}

		event _IFileTransferEvents_OnErrorEventHandler _IFileTransferEvents_Event.OnError
		{
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}

		event _IFileTransferEvents_OnCommandEventHandler _IFileTransferEvents_Event.OnCommand
		{
			add { add_OnCommand(value); }
			remove { remove_OnCommand(value); }
		}

		event _IFileTransferEvents_OnCancelEventHandler _IFileTransferEvents_Event.OnCancel
		{
			add { add_OnCancel(value); }
			remove { remove_OnCancel(value); }
		}
	}
}
