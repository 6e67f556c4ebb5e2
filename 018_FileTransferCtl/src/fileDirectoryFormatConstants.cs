/*
 * Listing formats are numbered 0 to 5; Autodetect is 0, so an unset field of this type holds
 * Autodetect.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileDirectoryFormatConstants</summary>
	public enum fileDirectoryFormatConstants
	{
		fileDirectoryFormatAutodetect = 0,
		fileDirectoryFormatUNIX = 1,
		fileDirectoryFormatMSDOS = 2,
		fileDirectoryFormatVMS = 3,
		fileDirectoryFormatSterling1 = 4,
		fileDirectoryFormatSterling2 = 5,
	}
}
