/*
 * Data contracts for a site record and the bodies that create and update one, all under the
 * contract name "Site". The full type carries the site's ids, address, group count and permission
 * strings, and leaves out any member at its default value. SitePost requires Id, Name and
 * OrganizationUID, SitePut requires only Id and Name, and both leave every address field optional.
 * Unknown members in any of them are kept in ExtensionData for round trips.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract(Name = "Site")]
    public class Site : IExtensibleDataObject
    {
        /// <summary>
        /// UID and Id are separate members; Id is the one the create and update bodies require.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int UID { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int Id { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int OrganizationUID { get; set; }

        /// <summary>
        /// Guid.Empty counts as the default, so it is not written.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid SiteGuid { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address1 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address2 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address3 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string City { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string State { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ZipCode { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CountryCode { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string NPICode { get; set; }

        /// <summary>
        /// A count of 0 is not written; a reader gets 0 back from the missing element, so the value
        /// still survives a round trip.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int GroupCount { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string SystemSiteId { get; set; }

        /// <summary>
        /// These permission members are strings, not bools; a null leaves them out of the output.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CanModify { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CanDelete { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CanCreateGroup { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "Site")]
    public class SitePost : IExtensibleDataObject
    {
        /// <summary>
        /// Required means the element must be present, not that it is non-zero: an Id of 0 is
        /// accepted.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int Id { get; set; }

        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Required only on create; SitePut has no member for it.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int OrganizationUID { get; set; }

        /// <summary>
        /// Optional address fields: a missing element reads as null, and a null is not written
        /// back.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address1 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address2 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address3 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string City { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string State { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ZipCode { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CountryCode { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string NPICode { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string SystemSiteId { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// Mirrors SitePost without OrganizationUID; an OrganizationUID sent in an update body is kept
    /// in ExtensionData rather than bound to a property.
    /// </summary>
    [DataContract(Name = "Site")]
    public class SitePut : IExtensibleDataObject
    {
        /// <summary>
        /// Id and Name must both appear in every update body; the serializer throws when either
        /// element is missing.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int Id { get; set; }

        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address1 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address2 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Address3 { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string City { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string State { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ZipCode { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CountryCode { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string NPICode { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string SystemSiteId { get; set; }

        /// <summary>
        /// Carries members this contract does not define, so they are written back out unchanged
        /// when the object is serialized again.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
