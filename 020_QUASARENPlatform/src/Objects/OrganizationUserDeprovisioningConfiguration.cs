/*
 * Data contract named "DeprovisioningConfiguration" holding user deprovisioning settings: enable
 * and confirmation flags, a success notification address, LDAP connection details (server, port,
 * SSL, base and bind DN, service account, group DN) and a DisableNotFound flag. Order fixes the
 * element sequence from 1 to 12, so a new member must either take the next number or have the
 * others renumbered.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract(Name = "DeprovisioningConfiguration")]
    public class OrganizationUserDeprovisioningConfiguration
    {
        [DataMember(Order = 1)]
        public bool Enabled { get; set; }

        [DataMember(Order = 2)]
        public bool RequireConfirm { get; set; }

        [DataMember(Order = 3)]
        public string EmailNotifyOnSuccessAddress { get; set; }

        [DataMember(Order = 4)]
        public string LdapServer { get; set; }

        [DataMember(Order = 5)]
        public int PortNumber { get; set; }

        [DataMember(Order = 6)]
        public bool SslEnabled { get; set; }

        [DataMember(Order = 7)]
        public string BaseDN { get; set; }

        [DataMember(Order = 8)]
        public string BindDN { get; set; }

        [DataMember(Order = 9)]
        public string ServiceAccountLogin { get; set; }

        [DataMember(Order = 10)]
        public string ServiceAccountPassword { get; set; }

        [DataMember(Order = 11)]
        public string GroupDN { get; set; }

        [DataMember(Order = 12)]
        public bool DisableNotFound { get; set; }
    }
}
