/*
 * Data contract named "Test" for updating a test record. Name and enabled flag are required, and
 * neither a UID nor an organization is carried.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "Test")]
    public class PutTestObj : IExtensibleDataObject
    {
        [DataMember(IsRequired = true)]
        public String Name { get; set; }
        [DataMember(IsRequired = true)]
        public Boolean Enabled { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
