/*
 * Both members are -1, so they compare equal to each other and to any value of -1.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileHandleConstants</summary>
	public enum fileHandleConstants
	{
		fileInvalidSocket = -1,
		fileInvalidHandle = -1,
	}
}
