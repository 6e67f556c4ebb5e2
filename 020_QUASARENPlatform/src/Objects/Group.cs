/*
 * Data contracts for a group record and for the bodies that create and update one, all under the
 * contract name "Group". The full Group type carries names and permission values beside the ids,
 * with every member optional and default values left out of the output. GroupPost requires the
 * name and the role, organization and site ids, while GroupPut requires only the name and site id.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract(Name = "Group")]
    public class Group : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int UID { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int RoleUID { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int OrganizationUID { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string OrganizationName { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int RoleType { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int SiteUID { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string SiteName { get; set; }

        /// <summary>
        /// These permission members are strings rather than bools; a null value is omitted from the
        /// output.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CanModify { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CanDelete { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CanCreateUser { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CanModifyUser { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string CanDeleteUser { get; set; }

        /// <summary>
        /// Holds members this type does not define, so data from a newer contract passes back out
        /// unchanged.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// With no RoleUID or OrganizationUID member, an update body cannot bind them; if sent they go
    /// to ExtensionData instead.
    /// </summary>
    [DataContract(Name = "Group")]
    public class GroupPut : IExtensibleDataObject
    {
        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        [DataMember(IsRequired = true)]
        public int SiteUID { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "Group")]
    public class GroupPost : IExtensibleDataObject
    {
        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// IsRequired makes deserialization throw a SerializationException when the element is
        /// absent, but an explicit 0 still passes.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int RoleUID { get; set; }
        
        [DataMember(IsRequired = true)]
        public int OrganizationUID { get; set; }

        [DataMember(IsRequired = true)]
        public int SiteUID { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
