/*
 * Transfer types are numbered 0 to 2; ASCII is 0 and so is the default.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileFileTypeConstants</summary>
	public enum fileFileTypeConstants
	{
		fileFileTypeASCII = 0,
		fileFileTypeEBCDIC = 1,
		fileFileTypeBinary = 2,
	}
}
