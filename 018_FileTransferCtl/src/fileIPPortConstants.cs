/*
 * Port numbers are written in hex: 0x15 is 21, 0x3DE is 990 and 0x1BB is 443; Undefined is 0.
 */
namespace FileTransferCtl
{

	/// <summary>Enum fileIPPortConstants</summary>
	public enum fileIPPortConstants
	{
		fileIPPortUndefined = 0,
		fileIPPortFtp = 0x15,
		fileIPPortFtps = 0x3DE,
		fileIPPortHttp = 80,
		fileIPPortHttps = 0x1BB,
	}
}
