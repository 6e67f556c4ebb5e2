/*
 * Data contract sent when a server log is posted. It names the product, the transfer, the device,
 * the original file name, the log's start and end times, a type and a task id.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "ServerLog")]
    public class ServerLogPost : IExtensibleDataObject
    {
        #region PUBLIC PROPERTIES
        [DataMember]
        public System.Guid productGuid { get; set; }
        [DataMember]
        public System.Guid xferGuid { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string OriginalFilename { get; set; }
        [DataMember]
        public System.DateTime DateLogStart { get; set; }
        [DataMember]
        public System.DateTime DateLogEnd { get; set; }
        /// <summary>
        /// type and taskid are plain ints, so a missing value reads as 0. Member names are matched
        /// case-sensitively, so they do not match ServerLogInfo's Type and TaskID.
        /// </summary>
        [DataMember]
        public int type { get; set; }
        [DataMember]
        public int taskid { get; set; }

        #region IExtensibleDataObject Members
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
        #endregion
    }
}
