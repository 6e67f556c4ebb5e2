/*
 * Each cipher is a single bit from 1 to 0x10, so choices combine by OR; None is 0.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileCipherConstants</summary>
	public enum fileCipherConstants
	{
		fileCipherNone = 0,
		fileCipherRC2 = 1,
		fileCipherRC4 = 2,
		fileCipherDES = 4,
		fileCipherDES3 = 8,
		fileCipherSkipjack = 0x10,
	}
}
