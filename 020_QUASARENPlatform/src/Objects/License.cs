/*
 * Data contract for a single license grant. Every member is written on output and none is required
 * on input, so a missing element reads as its default.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract]
    public class License : IExtensibleDataObject
    {
        [DataMember]
        public int UID { get; set; }

        [DataMember]
        public int LicenseTypeUID { get; set; }

        [DataMember]
        public int OrganizationUID { get; set; }

        /// <summary>
        /// Nullable, so a null is written as an explicit nil element rather than being omitted.
        /// </summary>
        [DataMember]
        public int? UserUID { get; set; }

        [DataMember]
        public DateTime? GrantedOn { get; set; }

        [DataMember]
        public DateTime ExpiresOn { get; set; }

        [DataMember]
        public int LicenseKeyUID { get; set; }

        [DataMember]
        public int PartnerUID { get; set; }

        [DataMember]
        public int EntityMode { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
