/*
 * Data contract describing an uploaded client log: when it was uploaded, its GUID and file name,
 * who sent it, from which product and device, its storage location and the organization. It uses
 * the contract name ClientLog, the same name as ClientLogPost.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "ClientLog")]
    public class ClientLogInfo : IExtensibleDataObject
    {
        #region PUBLIC PROPERTIES
        [DataMember]
        public System.DateTime UploadDateTime { get; set; }
        [DataMember]
        public System.Guid LogGuid { get; set; }
        [DataMember]
        public string Filename { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string UserLogin { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        /// <summary>
        /// StorageLocation is a single byte, so only values from 0 to 255 fit.
        /// </summary>
        [DataMember]
        public byte StorageLocation { get; set; }
        [DataMember]
        public string OrganizationName { get; set; }
        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
        #endregion
    }
}
