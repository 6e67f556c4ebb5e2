/*
 * Defines the body for changing an existing user, with every member optional so a caller can send
 * only the values that change. Flags and small numbers are nullable here, where UserPost uses
 * plain bool and byte, so an unset value stays null instead of collapsing to false or 0. Unknown
 * elements are kept in ExtensionData for the round trip.
 */
namespace QUASAREN.Platform.Objects
{
	using System.Runtime.Serialization;

	[DataContract(Name = "User")]
	public class UserPut : IExtensibleDataObject
	{
		#region Properties

		/// <summary>
		/// EmitDefaultValue is left at true for every member down to MessageDeliveryType. A null
		/// string or a null flag is therefore still written, as a nil element, rather than left
		/// out.
		/// </summary>
		[DataMember(IsRequired = false)]
		public string FirstName { get; set; }

		[DataMember(IsRequired = false)]
		public string LastName { get; set; }

		[DataMember(IsRequired = false)]
		public string MiddleName { get; set; }

		[DataMember(IsRequired = false)]
		public string Prefix { get; set; }

		[DataMember(IsRequired = false)]
		public string Suffix { get; set; }

		[DataMember(IsRequired = false)]
		public string Login { get; set; }

		[DataMember(IsRequired = false)]
		public string EMailAddress { get; set; }

		[DataMember(IsRequired = false)]
		public string Address1 { get; set; }

		[DataMember(IsRequired = false)]
		public string Address2 { get; set; }

		[DataMember(IsRequired = false)]
		public string Address3 { get; set; }

		[DataMember(IsRequired = false)]
		public string City { get; set; }

		[DataMember(IsRequired = false)]
		public string State { get; set; }

		[DataMember(IsRequired = false)]
		public string ZipCode { get; set; }

		[DataMember(IsRequired = false)]
		public string CountryCode { get; set; }

		[DataMember(IsRequired = false)]
		public string Department { get; set; }

		[DataMember(IsRequired = false)]
		public string Location { get; set; }

		[DataMember(IsRequired = false)]
		public bool? Disabled { get; set; }

		[DataMember(IsRequired = false)]
		public string NPICode { get; set; }

		[DataMember(IsRequired = false)]
		public bool? InformMeViaEmail { get; set; }

		[DataMember(IsRequired = false)]
		public bool? InformMeViaSMS { get; set; }

		[DataMember(IsRequired = false)]
		public string MobilePhoneNumber { get; set; }

		[DataMember(IsRequired = false)]
		public byte? MobilePhoneProvider { get; set; }

		[DataMember(IsRequired = false)]
		public byte? MessageDeliveryType { get; set; }

		/// <summary>
		/// From this member on, EmitDefaultValue is false: a null UserType or a null specialty is
		/// omitted entirely. UserType 0 is still written, because 0 is not null.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public byte? UserType { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string PrimarySpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string PrimarySubSpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string SecondarySpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string SecondarySubSpecialty { get; set; }

		/// <summary>
		/// This is a plain bool with EmitDefaultValue false, so false is never written and reads
		/// back the same as an absent member. Only true reaches the reader.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool PasswordMustChangeOnNextLogin { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Specialty { get; set; }

		public ExtensionDataObject ExtensionData { get; set; }

		#endregion
	}
}
