/*
 * Holds the coclass's five events; extern means their add and remove accessors have no C# bodies
 * here.
 */
namespace FileTransferCtl
{

	public partial class FileTransferClass
	{

		public virtual extern event _IFileTransferEvents_OnTimeoutEventHandler OnTimeout;
		public virtual extern event _IFileTransferEvents_OnProgressEventHandler OnProgress;
		public virtual extern event _IFileTransferEvents_OnErrorEventHandler OnError;
		public virtual extern event _IFileTransferEvents_OnCommandEventHandler OnCommand;
		public virtual extern event _IFileTransferEvents_OnCancelEventHandler OnCancel;

	}
}
