/*
 * States run from 0 to 5 in order; Unused is 0, so an uninitialized field of this type reads as
 * Unused.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileStateConstants</summary>
	public enum fileStateConstants
	{
		fileStateUnused = 0,
		fileStateIdle = 1,
		fileStateConnecting = 2,
		fileStateLogin = 3,
		fileStateTransfer = 4,
		fileStateFileList = 5,
	}
}
