/*
 * Data contract that carries an event id and six free-form strings, string1 to string6, which
 * match by name the string columns of AuditRecord. Unknown members are kept in ExtensionData when
 * the object is round-tripped.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract]
    public class AuditEventPost : IExtensibleDataObject
    {
        #region INTERNAL PROPERTIES
        [DataMember]
        public int EventId {get; set;}
        [DataMember]
        public string string1 {get; set;}
        [DataMember]
        public string string2 {get; set;}
        [DataMember]
        public string string3 { get; set; }
        [DataMember]
        public string string4 { get; set; }
        [DataMember]
        public string string5 {get; set;}
        [DataMember]
        public string string6 { get; set; }
        #endregion
        #region PUBLIC PROPERTIES
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }
}
