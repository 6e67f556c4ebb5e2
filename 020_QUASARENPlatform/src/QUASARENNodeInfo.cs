/*
 * Data contract describing one node: UID, host name, last start and check-in times, uptime as a
 * double, read-only and read-write database names, and when each was last changed. Fields and
 * properties are serialized alike, and with no Order they are written in alphabetical order.
 */
using System.Runtime.Serialization;
using System;

namespace QUASAREN.Platform
{
    [DataContract]
    public class QUASARENNodeInfo : IExtensibleDataObject
    {
        [DataMember]
        public Int32 QUASARENNodeUID;
        [DataMember]
        public String NodeHostName;
        [DataMember]
        public DateTime DateLastStarted;
        [DataMember]
        public Double Uptime;
        [DataMember]
        public DateTime DateLastCheckin;
        [DataMember]
        public string ReadOnlyDatabase { get; set; }
        [DataMember]
        public string ReadWriteDatabase { get; set; }
        [DataMember]
        public DateTime DateLastReadChange { get; set; }
        [DataMember]
        public DateTime DateLastWriteChange { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
