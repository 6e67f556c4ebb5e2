/*
 * Data contract pairing a license key with its organization and the license entries it yields.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract]
    public class LicenseKeyDisposition : IExtensibleDataObject
    {
        [DataMember(Order = 1)]
        public string LicenseKey { get; set; }

        [DataMember(Order = 2)]
        public Organization Org { get; set; }

        /// <summary>
        /// It shares Order 2 with Org, and ties sort by name, so Licenses is written before Org.
        /// </summary>
        [DataMember(Order = 2)]
        public IList<LicenseKeyDispositionLicense> Licenses { get; set; }
        
        public ExtensionDataObject ExtensionData { get; set; }

        /// <summary>
        /// The serializer does not run this constructor when deserializing, so Licenses can be null
        /// if the input has no element for it.
        /// </summary>
        public LicenseKeyDisposition()
        {
            Licenses = new List<LicenseKeyDispositionLicense>();
        }

    }
}
