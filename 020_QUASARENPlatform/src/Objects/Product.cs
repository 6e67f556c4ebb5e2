/*
 * Data contracts for a product record and the body that creates one, both under the contract name
 * "Product". The full type writes only members that differ from their defaults, so false switches
 * and a null ProductManagePrivilege are left out. ProductPost requires the UID, name, guid and
 * client version filter.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract(Name = "Product")]
    public class Product : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int UID { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid Guid { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ClientVersionFilter { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool OptOutJWT { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool SupportSSO { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool DisplayInNMC { get; set; }

        /// <summary>
        /// Nullable, so its default is null rather than Guid.Empty: null is omitted, but an
        /// explicit Guid.Empty is still written.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid? ProductManagePrivilege { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// Unlike DomainPost, GroupPost and SitePost, this body requires a UID; the switches and
    /// privilege guid have no member here and go to ExtensionData if sent.
    /// </summary>
    [DataContract(Name = "Product")]
    public class ProductPost : IExtensibleDataObject
    {
        [DataMember(IsRequired = true)]
        public int UID { get; set; }

        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        [DataMember(IsRequired = true)]
        public Guid Guid { get; set; }

        [DataMember(IsRequired = true)]
        public string ClientVersionFilter { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
