/*
 * Contracts for a user's session, which ties a user, product and organization to create and expiry
 * times, and for a licence linked to an organization and a partner, serialized under the contract
 * name License. Neither class implements IExtensibleDataObject, so unknown incoming members are
 * dropped.
 */
using System;
using System.Runtime.Serialization;


namespace QUASAREN.Platform.Objects
{
	/// <summary>
	/// Represent a user session
	/// </summary>
	[DataContract]
	public class Session
	{
		[DataMember]
		public Guid SessionId { get; set; }

		[DataMember]
		public string Location { get; set; }

		[DataMember]
		public DateTime CreateDate { get; set; }

		[DataMember]
		public DateTime ExpirationDate { get; set; }

		[DataMember]
		public int UserUID { get; set; }

		[DataMember]
		public string Login { get; set; }

		[DataMember]
		public int ProductUID { get; set; }

		[DataMember]
		public int OrganizationUID { get; set; }

		[DataMember]
		public string SystemPassword { get; set; }
	}

	#region CAFramework

	//renamed to LicenseGranted to avoid namespace conflitct
	[DataContract(Name = "License")]
	public class LicenseGranted
	{
		/// <summary>
		/// Has no DataMember, so it is left out of the contract and never written or read on the
		/// wire.
		/// </summary>
		public int LicenseTypeUID {get;set;}

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Guid LicenseTypeGuid {get;set;}

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Guid OrganizationGuid {get;set;}

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string OrganizationName {get;set;}

		/// <summary>
		/// Omitted when 0, just as Guid.Empty and null are omitted in the other members.
		/// </summary>
		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public int OrganizationUID {get;set;}

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public Guid PartnerGuid {get;set;}

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public string PartnerName {get;set;}

		[DataMember(EmitDefaultValue = false, IsRequired = false)]
		public int PartnerUID {get;set;}

	}

	#endregion
}
