/*
 * Data contract that carries SMTP credentials: a username, a secret and a key. Every member is
 * optional, and because EmitDefaultValue is false, a null string is left out of the serialized
 * output. A member that is missing from the input deserializes as null.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.SecureSettings
{
    /// <summary Name="SMTPSettingsDetails">
    /// The SMTP settings Details
    /// </summary>
    [DataContract(Name="SMTPSettingsDetails")]
    public class SMTPSettingsDetails : IExtensibleDataObject
    {
        /// <summary>
        /// SMTP Username
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        public System.String SMTPUsername { get; set; }

        /// <summary>
        /// SMTP Password
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        public System.String SMTPSecret { get; set; }

        /// <summary>
        /// Key used for encryption
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        public System.String SMTPKey { get; set; }


        /// <summary>
        /// Filled by the DataContractSerializer with incoming members this class does not declare,
        /// so they are written back out unchanged when the object is serialized again.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
