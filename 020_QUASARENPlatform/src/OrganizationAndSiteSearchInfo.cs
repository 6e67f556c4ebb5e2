/*
 * Data contract for one result of an organization and site search, published as
 * OrganizationAndSiteSearch. It carries the organization's name, numeric UID, text ID, postal
 * address and contact email.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "OrganizationAndSiteSearch")]
    public class OrganizationAndSiteSearchInfo : IExtensibleDataObject
    {
        [DataMember]
        public string OrganizationName { get; set; }
        /// <summary>
        /// OrganizationUID is the only member that OrganizationAndSiteSearchInfoComparer compares,
        /// so it decides whether two results count as the same organization.
        /// </summary>
        [DataMember]
        public int OrganizationUID { get; set; }
        [DataMember]
        public string OrganizationID { get; set; }
        [DataMember]
        public string OrganizationAddress1 { get; set; }
        [DataMember]
        public string OrganizationAddress2 { get; set; }
        [DataMember]
        public string OrganizationCity { get; set; }
        [DataMember]
        public string OrganizationState { get; set; }
        [DataMember]
        public string OrganizationZip { get; set; }
        [DataMember]
        public string OrganizationContactEmail { get; set; }


        #region PUBLIC PROPERTIES
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }
}
