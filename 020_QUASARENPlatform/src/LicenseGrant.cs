/*
 * Describes a license grant. It links a user to a license type, an organization, a product and a
 * partner, each by uid and name, and also by GUID for all but the product, with an expiry date and
 * the license uid.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    public class LicenseGrant : IExtensibleDataObject
    {
        public int UserUID { get; set; }

        public int LicenseTypeUID { get; set; }
        public System.Guid LicenseTypeGuid { get; set; }
        public string LicenseTypeName { get; set; }

        public int OrganizationUID { get; set; }
        public System.Guid OrganizationGuid { get; set; }
        public string OrganizationName { get; set; }

        public int ProductUID { get; set; }
        public string ProductName { get; set; }

        public int PartnerUID { get; set; }
        public System.Guid PartnerGuid { get; set; }
        public string PartnerName { get; set; }

        /// <summary>
        /// ExpiresOn is a plain DateTime with no Kind set here, so any comparison depends on the
        /// caller's convention.
        /// </summary>
        public DateTime ExpiresOn { get; set; }

        public Int32 LicenseUID { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
