/*
 * Data contract for one license entry within a key disposition, nesting partner, product and
 * license type objects with its count, expiry, site and key index. The Order values fix the
 * element sequence 1 through 9 on output.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract]
    public class LicenseKeyDispositionLicense : IExtensibleDataObject
    {
        [DataMember(Order = 1)]
        public Partner Partner { get; set; }

        [DataMember(Order = 2)]
        public Product Product { get; set; }

        [DataMember(Order = 3)]
        public LicenseType LicenseType { get; set; }

        [DataMember(Order = 4)]
        public int Mode { get; set; }

        /// <summary>
        /// A long, while the totals in LicenseSummary are int.
        /// </summary>
        [DataMember(Order = 5)]
        public long Count { get; set; }

        [DataMember(Order = 6)]
        public DateTime Expiration { get; set; }

        [DataMember(Order = 7)]
        public int SiteUID { get; set; }

        [DataMember(Order = 8)]
        public int KeyIndex { get; set; }

        [DataMember(Order = 9)]
        public int EntryType { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
