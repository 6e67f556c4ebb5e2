/*
 * Certificate outcomes are numbered 0 to 6: None is 0 and the enum's default, Valid is 1, and 2 to
 * 6 each name a separate problem.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileCertificateConstants</summary>
	public enum fileCertificateConstants
	{
		fileCertificateNone = 0,
		fileCertificateValid = 1,
		fileCertificateNoMatch = 2,
		fileCertificateExpired = 3,
		fileCertificateRevoked = 4,
		fileCertificateUntrusted = 5,
		fileCertificateInvalid = 6,
	}
}
