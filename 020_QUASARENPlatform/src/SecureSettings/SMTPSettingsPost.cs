/*
 * Data contract that carries only an SMTP username and secret. Both members are optional, and null
 * values are omitted when serialized because EmitDefaultValue is false.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.SecureSettings
{
    /// <summary Name="SMTPSettingsPost">
    /// The SMTP settings Details
    /// </summary>
    [DataContract(Name="SMTPSettingsPost")]
    public class SMTPSettingsPost : IExtensibleDataObject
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
        /// Keeps payload members this contract does not declare, so they survive a deserialize and
        /// serialize round trip.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
