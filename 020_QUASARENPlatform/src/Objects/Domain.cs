/*
 * Data contracts for a domain record and its create and update bodies, plus an integer list that
 * renders as comma-separated text. Domain, DomainPost and DomainPut share the contract name
 * "Domain" and differ only in which members must be present. Unknown incoming members are kept in
 * ExtensionData so they survive a round trip.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract(Name = "Domain")]
    public class Domain : IExtensibleDataObject
    {
        /// <summary>
        /// With EmitDefaultValue false, a UID of 0 is not written; a reader sees no element and
        /// gets 0 back.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int UID { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string ADConnectionStrings { get; set; }

        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public int OrganizationUID { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "Domain")]
    public class DomainPost : IExtensibleDataObject
    {
        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        [DataMember(IsRequired = true)]
        public string ADConnectionStrings { get; set; }

        [DataMember(IsRequired = true)]
        public int OrganizationUID { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// There is no OrganizationUID member here, so one sent in an update body lands in
    /// ExtensionData.
    /// </summary>
    [DataContract(Name = "Domain")]
    public class DomainPut : IExtensibleDataObject
    {
        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        [DataMember(IsRequired = true)]
        public string ADConnectionStrings { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    [SerializableAttribute]
    [CollectionDataContract]
    public class UIDCollection : List<int>
    {
        /// <summary>
        /// Joins items in list order with commas and no spaces, keeping duplicates: [3, 7, 3] gives
        /// "3,7,3", and an empty list gives "".
        /// </summary>
        public string ToCSF()
        {
            string csf = "";

            foreach (int uid in this)
            {
                // The text is empty only before the first item, since every int formats to at
                // least one digit, so only the first item goes without a leading comma.
                if (string.IsNullOrEmpty(csf))
                {
                    csf += string.Format("{0}", uid);
                }
                else
                {
                    csf += string.Format(",{0}", uid);
                }
            }

            return csf;
        }
    }
}
