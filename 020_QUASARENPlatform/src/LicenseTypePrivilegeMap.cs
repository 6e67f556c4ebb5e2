using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    // A mapping between a license type and a privilege definition.
    // Each license type may have many of these
    [DataContract(Name = "LicenseTypePrivilegeMap")]
    public class LicenseTypePrivilegeMap : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid LicenseTypeGuid { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string LicenseTypeName { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid PrivilegeDefinitionGuid { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool PrivilegeToCheck { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
