/*
 * Statuses occupy single bits 26 to 30, and Other is -2147483648, the top bit 0x80000000 as a
 * signed int.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileSterlingStatusConstants</summary>
	public enum fileSterlingStatusConstants
	{
		fileSterlingStatusTcp = 0x4000000,
		fileSterlingStatusFtp = 0x8000000,
		fileSterlingStatusBsc = 0x10000000,
		fileSterlingStatusAsc = 0x20000000,
		fileSterlingStatusFts = 0x40000000,
		fileSterlingStatusOther = -2147483648,
	}
}
