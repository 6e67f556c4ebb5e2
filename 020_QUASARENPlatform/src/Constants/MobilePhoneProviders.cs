/*
 * Numbers mobile carriers starting at 1. No member is 0, so a default-valued field matches none of
 * them.
 */
namespace QUASAREN.Platform.Constants
{
	/// <summary>
	/// Defines the valid mobile phone providers.  
	/// </summary>
	public enum MobilePhoneProviders : int
	{
		Alltel = 1,
		ATandT = 2,
		BoostMobile = 3,
		SprintNextel = 4,
		SprintPCS = 5,
		TMobile = 6,
		USCellular = 7,
		Verizon = 8,
		VirginMobileUSA = 9
	}
}
