/*
 * Defines the request body for creating a user under the data contract name User. Six members are
 * required, so reading a payload that lacks any of them throws a SerializationException before
 * service code sees it. Every other member is optional and is left out when it holds its type's
 * default. UserPut uses the same contract name and namespace, so a body written from one type can
 * be read as the other, with members the reader does not declare going to ExtensionData. No member
 * sets Order, so the serializer writes them in alphabetical order of member name, not in
 * declaration order.
 */
namespace QUASAREN.Platform.Objects
{
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract(Name = "User")]
	public class UserPost : IExtensibleDataObject
	{
		#region Properties

		/// <summary>
		/// This member is required and is written even when it is 0, because EmitDefaultValue keeps
		/// its default of true here. A 0 therefore reaches the reader as an explicit value rather
		/// than as a missing element.
		/// </summary>
		[DataMember(IsRequired = true)]
		public int OrganizationUID { get; set; }

		[DataMember(IsRequired = true)]
		public string FirstName { get; set; }

		[DataMember(IsRequired = true)]
		public string LastName { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string MiddleName { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Prefix { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Suffix { get; set; }

		[DataMember(IsRequired = true)]
		public string Login { get; set; }

		[DataMember(IsRequired = true)]
		public string Password { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string EMailAddress { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Address1 { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Address2 { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Address3 { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string City { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string State { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string ZipCode { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string CountryCode { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Department { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Location { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool Disabled { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string NPICode { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool InformMeViaEmail { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool InformMeViaSMS { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string MobilePhoneNumber { get; set; }

		/// <summary>
		/// This member is nullable and has EmitDefaultValue false, so null is left out. 0 is not
		/// the default of byte?, so it is still written: MobilePhoneProvider = 0 appears on the
		/// wire, while null does not.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public byte? MobilePhoneProvider { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public byte? MessageDeliveryType { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool AutoProvisioned { get; set; }

		/// <summary>
		/// The required check looks at whether the element is present. A null collection is written
		/// as a nil element and reads back as null without failing, while a missing element throws.
		/// </summary>
		[DataMember(IsRequired = true)]
		public IEnumerable<int> GroupUIDs { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public byte UserType { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string PrimarySpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string PrimarySubSpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string SecondarySpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string SecondarySubSpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool PasswordMustChangeOnNextLogin { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Specialty { get; set; }

		public ExtensionDataObject ExtensionData { get; set; }

		#endregion
	}
}
