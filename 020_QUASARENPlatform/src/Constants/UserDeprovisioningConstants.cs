namespace QUASAREN.Platform.Constants
{
	/// <summary>
	/// Contains all of the constants used for User Deprovisioning process.
	/// </summary>
	public static class UserDeprovisioningConstants
	{
		/// <summary>
		/// Defines the fixed settings name for deprovision configuration data.
		/// </summary>
		public const string DeprovConfigName = "deprovisionConfig";
	}
}
