/*
 * Data contract carrying a license type GUID and a partner GUID as strings. Unknown members are
 * kept in ExtensionData.
 */
using System.Runtime.Serialization;
namespace QUASAREN.Platform
{
    [DataContract]
    public class LicenseUsagePost : IExtensibleDataObject
    {
        [DataMember]
        public string licenseTypeGuid { get; set; }
        [DataMember]
        public string partnerGuid { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
