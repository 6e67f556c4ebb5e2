/*
 * Server kinds are numbered 0 to 2; Undefined is 0, the enum's default value.
 */
namespace FileTransferCtl
{

	/// <summary>Enum _fileServerTypeConstants</summary>
	public enum _fileServerTypeConstants
	{
		fileServerTypeUndefined = 0,
		fileServerTypeFtp = 1,
		fileServerTypeHttp = 2,
	}
}
