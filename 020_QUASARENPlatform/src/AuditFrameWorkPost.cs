/*
 * Data contract pairing an event id with a format string and an optional language tag, published
 * under the contract name AuditFramework.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "AuditFramework")]
    public class AuditFrameworkPost
    {
        [DataMember(EmitDefaultValue = false, IsRequired = true)]
        public int EventId { get; set; }
        [DataMember(EmitDefaultValue = false, IsRequired = true)]
        public string FormatString { get; set; }
        /// <summary>
        /// LanguageTag may be absent on input, and a null value is left out of the output.
        /// </summary>
        [DataMember(EmitDefaultValue = false, IsRequired = false)]
        public string LanguageTag { get; set; }

        #region PUBLIC PROPERTIES
        public ExtensionDataObject ExtensionData { get; set; }
        #endregion
    }
}
