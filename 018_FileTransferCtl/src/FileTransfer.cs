/*
 * Combines the control's methods and events; new FileTransfer() creates FileTransferClass through
 * CoClass.
 */
namespace FileTransferCtl
{

	using System.Runtime.InteropServices;

	[ComImport, Guid("B920EDCC-F6CC-46B3-9BD4-4C784FD6A176"), CoClass(typeof(FileTransferClass))]
	public interface FileTransfer : IFileTransfer, _IFileTransferEvents_Event
	{
	}
}
