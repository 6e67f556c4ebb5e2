/*
 * Each key exchange kind is a single bit (1, 2 or 4), so they can be ORed; None is 0.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileKeyExchangeConstants</summary>
	public enum fileKeyExchangeConstants
	{
		fileKeyExchangeNone = 0,
		fileKeyExchangeRSA = 1,
		fileKeyExchangeKEA = 2,
		fileKeyExchangeDH = 4,
	}
}
