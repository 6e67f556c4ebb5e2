/*
 * Data contract for a privilege that links a privilege definition GUID to a group number. Every
 * member is optional and is left out of the output when it holds its default.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "Privilege")]
    public class Privilege : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Int32 UID { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid fkPrivilegeDefinitionID { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Int32 fkGroup { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }

    }
}
