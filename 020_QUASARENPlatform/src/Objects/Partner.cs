/*
 * Data contracts for a partner record and its create and update bodies, all under the contract
 * name "Partner". The full type leaves default values out of the output, so a false flag, a zero
 * Mode or an empty Guid code is not written at all. PartnerPost and PartnerPut require the code,
 * name and mode but leave the two feature flags optional; a flag missing from input reads as
 * false.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract(Name = "Partner")]
    public class Partner : IExtensibleDataObject
    {
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int UID { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public Guid Code { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public byte Mode { get; set; }        

        /// <summary>
        /// A false value is not written, so readers see this flag only when it is true.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool NHIDEnabled { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool ECommerceEnabled { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "Partner")]
    public class PartnerPost : IExtensibleDataObject
    {
        [DataMember(IsRequired = true)]
        public Guid Code { get; set; }

        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        [DataMember(IsRequired = true)]
        public byte Mode { get; set; }

        [DataMember(IsRequired = false)]
        public bool NHIDEnabled { get; set; }

        /// <summary>
        /// Unlike NHIDEnabled above, this flag is omitted from output when false, though both are
        /// optional on input.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public bool ECommerceEnabled { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// Same members as PartnerPost; the only difference is ECommerceEnabled, which here is written
    /// even when false.
    /// </summary>
    [DataContract(Name = "Partner")]
    public class PartnerPut : IExtensibleDataObject
    {
        [DataMember(IsRequired = true)]
        public Guid Code { get; set; }

        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        [DataMember(IsRequired = true)]
        public byte Mode { get; set; }

        [DataMember(IsRequired = false)]
        public bool NHIDEnabled { get; set; }

        [DataMember(IsRequired = false)]
        public bool ECommerceEnabled { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
