/*
 * Each protocol is a single bit from 1 to 8, so several can be ORed together; None is 0.
 */
namespace FileTransferCtl
{

	/// <summary>Enum _fileSecureProtocolConstants</summary>
	public enum _fileSecureProtocolConstants
	{
		fileProtocolNone = 0,
		fileProtocolSSL2 = 1,
		fileProtocolSSL3 = 2,
		fileProtocolPCT1 = 4,
		fileProtocolTLS1 = 8,
	}
}
