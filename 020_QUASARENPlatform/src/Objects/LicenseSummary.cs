/*
 * Data contract for one row of license totals, with account, product, license and partner names
 * beside their ids and guids. No member sets an Order, so the serializer writes them in
 * alphabetical order of name, not declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract]
    public class LicenseSummary : IExtensibleDataObject
    {
        // Organization
        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public int OrganizationUID { get; set; }

        [DataMember]
        public int LicenseTypeUID { get; set; }

        [DataMember]
        public string ProductName { get; set; }

        [DataMember]
        public string LicenseName { get; set; }

        [DataMember]
        public int TotalLicenses { get; set; }

        [DataMember]
        public int UsedLicenses { get; set; }

        [DataMember]
        public Guid LicenseTypeGuid { get; set; }

        /// <summary>
        /// Nullable, unlike License.ExpiresOn, so a summary row can carry no expiry date.
        /// </summary>
        [DataMember]
        public DateTime? ExpiresOn { get; set; }

        [DataMember]
        public string PartnerName { get; set; }

        [DataMember]
        public int PartnerUID { get; set; }

        [DataMember]
        public Guid PartnerCode { get; set; }

        [DataMember]
        public int EntityMode { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
