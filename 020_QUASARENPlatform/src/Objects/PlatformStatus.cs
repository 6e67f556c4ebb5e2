using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace QUASAREN.Platform.Objects
{
	/// <summary>
	/// Represent Platform status
	/// </summary>
	[DataContract]
	public class PlatformStatus : IExtensibleDataObject
	{
		/// <summary>
		/// Status of the platform
		/// </summary>
		[DataMember(Order = 1)]
		public string Status { get; set; }

		/// <summary>
		/// Represents System's current Date and Time in UTC
		/// </summary>
		[DataMember(Order = 2)]
		public string ServerDateTimeUTC { get; set; }

		/// <summary>
		/// Version of the QUASAREN-Platform-Services system
		/// </summary>
		[DataMember(Order = 6, EmitDefaultValue = false)]
		public string QUASARENVersion { get; set; }

		/// <summary>
		/// List of Products supported by this platform & their statuses
		/// </summary>
		[DataMember(Order = 7, EmitDefaultValue = false)]
		public List<Product> Products { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}
}
