/*
 * Info is 0, so unlike Error (1), Warning (2) and HexDump (4) it cannot be tested as a bit.
 */
namespace FileTransferCtl
{

	/// <summary>Enum _fileTraceConstants</summary>
	public enum _fileTraceConstants
	{
		fileTraceInfo = 0,
		fileTraceError = 1,
		fileTraceWarning = 2,
		fileTraceHexDump = 4,
	}
}
