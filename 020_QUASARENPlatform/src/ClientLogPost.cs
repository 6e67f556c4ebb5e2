/*
 * Data contract sent when a client log is posted. It names the product, the transfer, the device,
 * the file name and whether the file is compressed.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "ClientLog")]
    public class ClientLogPost : IExtensibleDataObject
    {
        #region PUBLIC PROPERTIES
        /// <summary>
        /// Both GUIDs are marked IsRequired, so reading a payload that lacks either one fails
        /// instead of leaving Guid.Empty.
        /// </summary>
        [DataMember(IsRequired = true)]
        public System.Guid productGuid { get; set; }
        [DataMember(IsRequired = true)]
        public System.Guid xferGuid { get; set; }
        [DataMember]
        public string deviceName { get; set; }
        [DataMember]
        public string filename { get; set; }
        [DataMember]
        public Boolean isCompressed { get; set; }
        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion

        #endregion
    }
}
