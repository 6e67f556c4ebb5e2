/*
 * Data contract named "Privilege" carrying only a privilege GUID, which is left out of the output
 * when it equals Guid.Empty.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "Privilege")]
    public class PrivilegePost : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid PrivilegeGuid { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
