/*
 * Data contract mapping a privilege definition GUID to a role number. Both are optional and are
 * left out when at their default, so role 0 or an empty GUID is not written.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "RolePrivilegeMap")]
    public class RolePrivilegeMap : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid PrivilegeDefinition { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Int32 Role { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
