/*
 * Server kinds run from 0 to 2, and Undefined, 0, is what an unset field holds.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileServerTypeConstants</summary>
	public enum fileServerTypeConstants
	{
		fileServerTypeUndefined = 0,
		fileServerTypeFtp = 1,
		fileServerTypeHttp = 2,
	}
}
