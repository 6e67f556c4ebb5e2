/*
 * Hash kinds are numbered 0 to 2; None is 0, the enum's default.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileHashConstants</summary>
	public enum fileHashConstants
	{
		fileHashNone = 0,
		fileHashMD5 = 1,
		fileHashSHA = 2,
	}
}
