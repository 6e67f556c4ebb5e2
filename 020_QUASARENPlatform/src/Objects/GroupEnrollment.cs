/*
 * Describes one group a user belongs to, along with the site that group sits on. Every member
 * except SystemSiteId is IsRequired, so deserializing input that lacks any of them fails.
 * EmitDefaultValue = true writes zero, false and null values rather than omitting them.
 */
using System;
using System.Runtime.Serialization;

using System.Xml.Serialization;
using System.Xml.Schema;

namespace QUASAREN.Platform.Objects
{
	/// <summary>
	/// Represent the User's entry in the 'Groups' database table
	/// </summary>
	[DataContract(Name = "GroupEnrollment")]
	public class GroupEnrollment : IExtensibleDataObject
	{
		/// <summary>
		/// Object's unique identifier
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = true)]
		public int GroupUID { get; set; }

		[DataMember(EmitDefaultValue = true, IsRequired = true)]
		public string GroupName { get; set; }

		[DataMember(EmitDefaultValue = true, IsRequired = true)]
		public bool CanModifyUser { get; set; }

		[DataMember(EmitDefaultValue = true, IsRequired = true)]
		public int Sequence { get; set; }

		[DataMember(EmitDefaultValue = true, IsRequired = true)]
		public int SiteUID { get; set; }

		[DataMember(EmitDefaultValue = true, IsRequired = true)]
		public string SiteName { get; set; }

		/// <summary>
		/// The only optional member, so incoming data may leave it out.
		/// </summary>
		[DataMember(EmitDefaultValue = true, IsRequired = false)]
		public string SystemSiteId { get; set; }

		/// <summary>
		/// Meta data that might be vendor specific
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }
	}
}
