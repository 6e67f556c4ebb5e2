/*
 * Data contract for a role under a product; every member is required, so input missing any of the
 * four elements fails with a SerializationException.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract]
    public class Role : IExtensibleDataObject
    {
        [DataMember(IsRequired = true)]
        public int UID { get; set; }

        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        [DataMember(IsRequired = true)]
        public int ProductUID { get; set; }

        [DataMember(IsRequired = true)]
        public int RoleType { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
