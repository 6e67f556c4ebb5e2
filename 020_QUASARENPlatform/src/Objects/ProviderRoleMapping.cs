/*
 * Data contract mapping a provider's internal id to a role number, with members written in the
 * fixed order UID, Name, InternalId, Role, IDUDFInternalID. Every member is written and none is
 * required on input.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract]
    public class ProviderRoleMapping : IExtensibleDataObject
    {
        [DataMember(Order = 1)]
        public int UID { get; set; }

        [DataMember(Order = 2)]
        public string Name { get; set; }

        [DataMember(Order = 3)]
        public string InternalId { get; set; }

        [DataMember(Order = 4)]
        public int Role { get; set; }

        [DataMember(Order = 5)]
        public int IDUDFInternalID { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
