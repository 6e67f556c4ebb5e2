/*
 * Data contract named "Test" for creating a test record. Name, organization UID and enabled flag
 * are all required, and no UID is carried.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "Test")]
    public class PostTestObj : IExtensibleDataObject
    {
        [DataMember(IsRequired = true)]
        public String Name { get; set; }
        [DataMember(IsRequired = true)]
        public Int32 orgUID { get; set; }
        [DataMember(IsRequired = true)]
        public Boolean Enabled { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
