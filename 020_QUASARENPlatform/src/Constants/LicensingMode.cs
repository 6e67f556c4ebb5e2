namespace QUASAREN.Platform.Constants
{
	/// <summary>
	/// Defines the permitted modes of license management.
	/// </summary>
	public enum LicensingMode : byte
	{
		/// <summary>
		/// Account uses a per-user licensing approach.
		/// </summary>
		ByAccount = 0,
		/// <summary>
		/// Account uses a per-site licensing approach.
		/// </summary>
		BySite = 1
	}
}
