/*
 * Data contract for a license type linked to a product by ProductUID; every member is written, and
 * none is required on input.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract]
    public class LicenseType : IExtensibleDataObject
    {
        [DataMember]
        public int UID { get; set; }

        [DataMember]
        public string LicenseName { get; set; }

        [DataMember]
        public int ProductUID { get; set; }

        /// <summary>
        /// A byte, so only values 0 to 255 can be carried.
        /// </summary>
        [DataMember]
        public byte Mode { get; set; }

        [DataMember]
        public Guid Guid { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
