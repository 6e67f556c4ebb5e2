/*
 * Setting storage levels, numbered 0 to 5 from Organization through System.
 */
namespace QUASAREN.Platform.Objects
{
	/// <summary>
	/// Defines the levels at which a setting may be stored.
	/// </summary>
	public enum enumSettingLevel : int
	{
		Organization = 0,
		Site = 1,
		Group = 2,
		User = 3,
		Product = 4,
		System = 5
	}
}
