using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// An AutoProvisioning setting that describes if group-less users created through QUASAREN SSO authentication
    /// will be provisioned and if so, which people group to provision users into.
    /// </summary>
    [DataContract(Name = "AutoProvisioning")]
    public class AutoProvisioningPost : IExtensibleDataObject
    {
        /// <summary>
        /// The organization the AutoProvisioning falls under
        /// </summary>
        [DataMember(Order = 2)]
        public int OrganizationUID { get; set; }

        /// <summary>
        /// The product the AutoProvisioning is for
        /// </summary>
        [DataMember(Order = 3)]
        public int ProductUID { get; set; }

        /// <summary>
        /// The people group that would be applied to users provisioned via SSO login
        /// </summary>
        [DataMember(Order = 4)]
        public int? GroupUID { get; set; }

        /// <summary>
        /// Whether users created via SSO for the setting's dataPrivacyRestriction value will be provisioned into the specified group
        /// </summary>
        [DataMember(Order = 5)]
        public bool Allowed { get; set; }

        /// <summary>
        /// Whether users created in the specified org under the product should have licenses based on the users license type.
        /// </summary>
        [DataMember(Order = 6, IsRequired = false, EmitDefaultValue = false)]
        public bool? ProvisionLicenseByLicenseType { get; set; }

        /// <summary>
        /// If true, any license not auto-provisioned by license type will be auto-provisioned. E.G. A configured license for TEACHER.
        /// </summary>
        [DataMember(Order = 7, IsRequired = false, EmitDefaultValue = false)]
        public bool? AutoLicenseProvisionImportedLicenses { get; set; }

        /// <summary>
        /// List of license types that should be auto-provisioned.
        /// </summary>
        [DataMember(Order = 8, IsRequired = false, EmitDefaultValue = false)]
        public List<LicenseProvisioning> LicenseProvisionings { get; set; }

        /// <summary>
        /// Whether users created in the specified org under the product should 
        /// be synced from a LDAP server.
        /// </summary>
        [DataMember(Order = 9, IsRequired = false, EmitDefaultValue = false)]
        public bool UserProvisioningAllowed { get; set; }

        /// <summary>
        /// An Organization's LDAP configuration.
        /// </summary>
        [DataMember(Order = 10, IsRequired = false, EmitDefaultValue = false)]
        public LDAPConfiguration LDAPConfiguration { get; set; }

        /// <summary>
        /// LDAP Group Distinguish Name to sync.
        /// </summary>
        [DataMember(Order = 11, IsRequired = false, EmitDefaultValue = false)]
        public string GroupDn { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "AutoProvisioning")]
    public class AutoProvisioningPut : IExtensibleDataObject
    {
        /// <summary>
        /// The product the AutoProvisioning is for
        /// </summary>
        [DataMember(Order = 3)]
        public int ProductUID { get; set; }

        /// <summary>
        /// The people group that would be applied to users provisioned via SSO login
        /// </summary>
        [DataMember(Order = 4)]
        public int? GroupUID { get; set; }

        /// <summary>
        /// Whether users created via SSO for the setting's dataPrivacyRestriction value will be provisioned into the specified group
        /// </summary>
        [DataMember(Order = 5)]
        public bool Allowed { get; set; }

        /// <summary>
        /// Whether users created in the specified org under the product should have licenses based on the users license type.
        /// </summary>
        [DataMember(Order = 6, IsRequired = false, EmitDefaultValue = false)]
        public bool? ProvisionLicenseByLicenseType { get; set; }

        /// <summary>
        /// If true, any license not auto-provisioned by license type will be auto-provisioned. E.G. A configured license for TEACHER.
        /// </summary>
        [DataMember(Order = 7, IsRequired = false, EmitDefaultValue = false)]
        public bool? AutoLicenseProvisionImportedLicenses { get; set; }

        /// <summary>
        /// List of license types that should be auto-provisioned.
        /// </summary>
        [DataMember(Order = 8, IsRequired = false, EmitDefaultValue = false)]
        public List<LicenseProvisioning> LicenseProvisionings { get; set; }

        /// <summary>
        /// Whether users created in the specified org under the product should 
        /// be synced from a LDAP server.
        /// </summary>
        [DataMember(Order = 9, IsRequired = false, EmitDefaultValue = false)]
        public bool UserProvisioningAllowed { get; set; }

        /// <summary>
        /// An Organization's LDAP configuration.
        /// </summary>
        [DataMember(Order = 10, IsRequired = false, EmitDefaultValue = false)]
        public LDAPConfiguration LDAPConfiguration { get; set; }

        /// <summary>
        /// LDAP Group Distinguish Name to sync.
        /// </summary>
        [DataMember(Order = 11, IsRequired = false, EmitDefaultValue = false)]
        public string GroupDn { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "AutoProvisioning")]
    public class AutoProvisioning : IExtensibleDataObject
    {
        /// <summary>
        /// The setting's id.
        /// </summary>
        [DataMember(Order = 1)]
        public int UID { get; set; }

        /// <summary>
        /// The organization the AutoProvisioning falls under
        /// </summary>
        [DataMember(Order = 2)]
        public int OrganizationUID { get; set; }

        /// <summary>
        /// The product the AutoProvisioning is for
        /// </summary>
        [DataMember(Order = 3)]
        public int ProductUID { get; set; }

        /// <summary>
        /// The people group that would be applied to users provisioned via SSO login
        /// </summary>
        [DataMember(Order = 4)]
        public int? GroupUID { get; set; }

        /// <summary>
        /// Whether users created via SSO for the setting's dataPrivacyRestriction value will be provisioned into the specified group
        /// </summary>
        [DataMember(Order = 5)]
        public bool Allowed { get; set; }

        /// <summary>
        /// The name of the people group (or "pair of groups") the user will be provisioned into. 
        /// The name of the pair of groups will be sent when a specific product is not sent with provisioning information in a sso call.
        /// </summary>
        [DataMember(Order = 6)]
        public string GroupName { get; set; }

        /// <summary>
        /// The guid of the product for the provisioning. 
        /// </summary>
        [DataMember(Order = 7)]
        public Guid ProductGuid { get; set; }

        [DataMember(Order = 8)]
        public string GroupPrimarySiteName { get; set; }

		/// <summary>
		/// Whether users created in the specified org under the product should have licenses based on the users license type.
		/// </summary>
		[DataMember(Order = 9, IsRequired = false, EmitDefaultValue=false)]
		public bool? ProvisionLicenseByLicenseType { get; set; }

		/// <summary>
		/// If true, any license not auto-provisioned by license type will be auto-provisioned. E.G. A configurted license for TEACHER.
		/// </summary>
		[DataMember(Order = 10, IsRequired = false, EmitDefaultValue=false)]
		public bool? AutoLicenseProvisionImportedLicenses { get; set; }

        /// <summary>
        /// List of license types that should be auto-provisioned.
        /// </summary>
        [DataMember(Order = 11, IsRequired = false, EmitDefaultValue=false)]
        public List<LicenseProvisioning> LicenseProvisionings { get; set; }

        /// <summary>
        /// Whether users created in the specified org under the product should 
        /// be synced from a LDAP server.
        /// </summary>
        [DataMember(Order = 12, IsRequired = false, EmitDefaultValue = false)]
        public bool UserProvisioningAllowed { get; set; }

        /// <summary>
        /// An Organization's LDAP configuration.
        /// </summary>
        [DataMember(Order = 13, IsRequired = false, EmitDefaultValue = false)]
        public LDAPConfiguration LDAPConfiguration { get; set; }
        /// <summary>
        /// LDAP Group Distinguish Name to sync.
        /// </summary>
        [DataMember(Order = 14, IsRequired = false, EmitDefaultValue = false)]
        public string GroupDn { get; set; }

		public ExtensionDataObject ExtensionData { get; set; }
    }

	/// <summary>
	/// LicenseProvisioning for an AutoProvisioning SSO setting.
	/// </summary>
	[DataContract(Name = "LicenseProvisioning")]
	public class LicenseProvisioning
	{
		/// <summary>
		/// License type UID.
		/// </summary>
		[DataMember]
		public int LicenseTypeUID { get; set; }
		
		/// <summary>
		/// The partner for which these license types should be provisioned.
		/// </summary>
		[DataMember]
		public int PartnerUID { get; set; }
	}

    /// <summary>
    /// An LDAP Configuration that describes how to connect to an organization's LDAP server.
    /// </summary>
    [DataContract(Name= "LDAPConfiguration")]
    public class LDAPConfiguration
    {
        /// <summary>
        /// LDAP server dns name.
        /// </summary>
        [DataMember]
        public string LdapServer { get; set; }

        /// <summary>
        /// LDAP server port.
        /// </summary>
        [DataMember]
        public int PortNumber { get; set; }

        /// <summary>
        /// Whether LDAP connections should use SSL or not.
        /// </summary>
        [DataMember]
        public bool SSLEnabled { get; set; }

        /// <summary>
        /// BaseDn to limit records being retrieved by RADIUS.
        /// </summary>
        [DataMember]
        public string BaseDn { get; set; }

        /// <summary>
        /// The username for a service account used to query the LDAP service.
        /// </summary>
        [DataMember]
        public string BindUserName { get; set; }

        /// <summary>
        /// The password for a service account used to query the LDAP service.
        /// </summary>
        [DataMember]
        public string BindPassword { get; set; }

        /// <summary>
        /// The Group Dn of the LDAP group to be retrieved. Used for informational purposes only.
        /// </summary>
        [DataMember]
        public string GroupDn { get; set; }
    }
}
