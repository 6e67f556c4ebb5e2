/*
 * Data contract that maps an event id to a format string, with an optional language tag.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract]
    public class AuditFramework : IExtensibleDataObject
    {
        [DataMember]
        public int EventId { get; set; }
        [DataMember]
        public string FormatString { get; set; }
        /// <summary>
        /// A null LanguageTag is left out when serialized, and an absent one is accepted when read.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired=false)]
        public string LanguageTag { get; set; }

        #region PUBLIC PROPERTIES
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }
}
