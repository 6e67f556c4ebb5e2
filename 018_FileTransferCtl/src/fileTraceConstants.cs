/*
 * Info is 0 and so cannot be bit-tested, while Error, Warning and HexDump are bits 1, 2 and 4.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileTraceConstants</summary>
	public enum fileTraceConstants
	{
		fileTraceInfo = 0,
		fileTraceError = 1,
		fileTraceWarning = 2,
		fileTraceHexDump = 4,
	}
}
