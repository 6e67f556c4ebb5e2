/*
 * Data contract that shares the "PrivilegeDefinition" name with PrivilegeDefinition and carries an
 * ID, Name and product number. Here Name is a Guid rather than a string, and all three are left
 * out when at their default.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "PrivilegeDefinition")]
    public class PrivilegeDefinitionPost : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid ID { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid Name { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Int32 fkProduct { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
