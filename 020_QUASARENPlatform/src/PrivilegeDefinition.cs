/*
 * Data contract for a privilege definition: a GUID ID, a name, a product number, a
 * language-specific name and tooltip text. All members are optional and are left out when at their
 * default, so an empty GUID or product 0 is not written.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "PrivilegeDefinition")]
    public class PrivilegeDefinition : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid ID { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public String Name { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Int32 fkProduct { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public String languageCorrectName { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ToolTip { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
