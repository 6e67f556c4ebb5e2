/*
 * Read view of one user, the body GetUser and GetUsers return under the contract name User that
 * UserPost and UserPut write. Every member is optional; elements this type does not declare go to
 * ExtensionData.
 */
namespace QUASAREN.Platform.Objects
{
	using System;
	using System.Runtime.Serialization;

	[DataContract(Name = "User")]
	public class User : IExtensibleDataObject
	{
		#region Properties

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

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string Login { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string EMailAddress { get; set; }

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public bool Disabled { get; set; }

		public ExtensionDataObject ExtensionData { get; set; }

		#endregion
	}
}
