/*
 * Each protocol is one bit, from 1 up to 8, so a set of protocols is their OR; None, 0, means
 * none.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileSecureProtocolConstants</summary>
	public enum fileSecureProtocolConstants
	{
		fileProtocolNone = 0,
		fileProtocolSSL2 = 1,
		fileProtocolSSL3 = 2,
		fileProtocolPCT1 = 4,
		fileProtocolTLS1 = 8,
	}
}
