/*
 * FTP proxy kinds use 1 to 4 and 0xFF, while the HTTP kinds reuse 1 and 2, so a stored 1 or 2
 * equals one member of each kind.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileProxyTypeConstants</summary>
	public enum fileProxyTypeConstants
	{
		fileProxyTypeNone = 0,
		fileProxyTypeFtpUser = 1,
		fileProxyTypeFtpLogin = 2,
		fileProxyTypeFtpOpen = 3,
		fileProxyTypeFtpSite = 4,
		fileProxyTypeFtpOther = 0xFF,
		fileProxyTypeHttpCERN = 1,
		fileProxyTypeHttpTunnel = 2,
	}
}
