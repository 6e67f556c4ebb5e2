/*
 * Carries a read view of one user together with a credential login through the WCF data contract
 * serializer. Every member is optional and is left out of the output when it holds its type's
 * default, so a reader sees only the members the writer actually filled. Elements this type does
 * not declare are kept in ExtensionData and written back on the next serialization, so a round
 * trip through a peer with a wider contract keeps them.
 */
namespace QUASAREN.Platform.Objects
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.Serialization;

	[DataContract(Name = "UserWithCredential")]
	public class UserWithCredential : IExtensibleDataObject
	{
		#region Properties

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string CredentialLogin { get; set; }

		/// <summary>
		/// With EmitDefaultValue false, a UserUID of 0 is not written, so a reader gets 0 whether
		/// the writer sent 0 or left the member out; the same holds for OrganizationUID 0, Disabled
		/// false, UserType 0 and an empty Guid below.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public int UserUID { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Guid NuanceUserGuid { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public int OrganizationUID { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string FirstName { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string LastName { get; set; }

		/// <summary>
		/// Login and CredentialLogin are separate members. The email member here is named EMail,
		/// not the EMailAddress used by the User contract, so values do not carry between the two
		/// contracts by name.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Login { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string EMail { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Address1 { get; set; }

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
		public string OrganizationName { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string LicenseName { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public byte UserType { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Specialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string PrimarySpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string PrimarySubSpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string SecondarySpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string SecondarySubSpecialty { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string HasNHID { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string CanModify { get; set; }

		/// <summary>
		/// Because this member is nullable, only null is left out. Any date that is set is always
		/// written, so a set value can be told apart from no value, which the non-nullable members
		/// here cannot do.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public DateTime? PasswordLockoutDate { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string LicenseTypeGuid { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public IEnumerable<string> LicenseTypes { get; set; }

		/// <summary>
		/// Holds elements that no declared member matched, as IExtensibleDataObject requires. The
		/// serializer fills it on read and replays it on write.
		/// </summary>
		public ExtensionDataObject ExtensionData { get; set; }

		#endregion
	}
}
