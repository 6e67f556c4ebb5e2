using System;

namespace QUASAREN.Platform
{
	/// <summary> Container Types. </summary>
	public enum FilestoreContainerEnum 
	{
		/// <summary> No Container. </summary>
		None,

		/// <summary> Uploads. </summary>
		Upload,

		/// <summary> Downloads. </summary>
		Download,

		/// <summary> Completed. </summary>
		Completed,

		/// <summary> Downloaded Packages. </summary>
		DownloadedPackages,

		/// <summary> Client Logs </summary>
		ClientLogs,

		/// <summary> Server Logs </summary>
		ServerLogs,
		
		/// <summary> Completed Logs </summary>
		CompletedLogs
	} // Enum.
} // Namespace.
