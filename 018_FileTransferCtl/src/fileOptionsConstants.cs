/*
 * Each option sits on its own bit (1, 0x400, 0x800, 0x2000), so options combine by OR without
 * overlapping.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileOptionsConstants</summary>
	public enum fileOptionsConstants
	{
		fileOptionHttpNocache = 1,
		fileOptionFtpSecureTls = 0x400,
		fileOptionFtpSecureSsl = 0x800,
		fileOptionFtpSecureAuth = 0x2000,
	}
}
