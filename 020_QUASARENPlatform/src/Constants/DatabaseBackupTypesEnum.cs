namespace QUASAREN.Platform.Constants
{
	/// <summary>
	/// Defines the valid Database backup types.  
	/// </summary>
	public enum DatabaseBackupTypesEnum : int
	{
		/// <summary>
		/// Full backup of the database to a single file.
		/// </summary>
		Full = 0,
		/// <summary>
		/// Backup of the blocks that have changed since last backup operation.
		/// </summary>
		Differential = 1,
		/// <summary>
		/// Transaction log backup of database changes since last log backup.
		/// </summary>
		Log = 2
	}
}
