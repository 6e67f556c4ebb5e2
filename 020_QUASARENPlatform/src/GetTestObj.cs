/*
 * Data contract named "Test" for reading a test record: UID, name, organization UID and enabled
 * flag. Every member is optional and is left out when it holds its default, so a UID of 0 or
 * Enabled false is not written.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "Test")]
    public class GetTestObj : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Int32 UID { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public String Name { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Int32 orgUID { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Boolean Enabled { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }

    }
}
