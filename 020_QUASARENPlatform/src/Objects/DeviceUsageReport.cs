/*
 * Carries one device's login record for licence accounting: its name, when it last logged in and
 * how many times, keeping unknown incoming members in ExtensionData so they survive a round trip.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
	/// <summary>
	/// Object to Support CAL Accountings
	/// </summary>
	[DataContract]
	public class DeviceUsageReport : IExtensibleDataObject
	{
		/// <summary>
		/// Device-name must be prvided with it's extended domain
		/// </summary>
		[DataMember]
		public string DeviceName { get; set; }


		/// <summary>
		/// Nullable, so a report can lack a login time.
		/// </summary>
		[DataMember]
		public DateTime? LastLogin { get; set; }

		[DataMember]
		public long LoginCount { get; set; }

		public ExtensionDataObject ExtensionData { get; set; }
	}
}
