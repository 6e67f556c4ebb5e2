/*
 * Data contract describing a stored server log: its time span, its GUID and original file name,
 * its product and device, an optional task id, type and relevance, and its storage location. It
 * uses the contract name ServerLog, the same name as ServerLogPost.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "ServerLog")]
    public class ServerLogInfo : IExtensibleDataObject
    {
        #region PUBLIC PROPERTIES
        [DataMember]
        public System.DateTime DateLogStart { get; set; }
        [DataMember]
        public System.DateTime DateLogEnd { get; set; }
        [DataMember]
        public System.Guid LogGuid { get; set; }
        [DataMember]
        public string OriginalFilename { get; set; }
        [DataMember]
        public string ProductName { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public int? TaskID { get; set; }
        [DataMember]
        public int? Type { get; set; }

        /// <summary>
        /// Relevence is nullable and not required; a null value is left out of the output, and an
        /// absent one reads back as null.
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        public int? Relevence { get; set; }
        [DataMember]
        public byte StorageLocation { get; set; }
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }
}
