/*
 * Data contract giving a download's size and the GUID of its transfer.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract]
    public class FileDownloadInfo : IExtensibleDataObject
    {
        /// <summary>
        /// FileSize is an Int32, so values above 2,147,483,647 can't be stored.
        /// </summary>
        [DataMember]
        public Int32 FileSize { get; set; }
        [DataMember]
        public System.Guid TransferGuid { get; set; }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
}
