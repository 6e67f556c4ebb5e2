/*
 * Data contract for SMTP credentials plus a NotUserEditable flag. With EmitDefaultValue false,
 * null strings and a false flag are omitted from the output. A payload that lacks the flag
 * therefore reads back as false, meaning editable.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.SecureSettings
{
    /// <summary Name="SMTPSettings">
    /// The SMTP settings Details
    /// </summary>
    [DataContract(Name="SMTPSettings")]
    public class SMTPSettings : IExtensibleDataObject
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
        /// Not editable if true
        /// </summary>
        [DataMember(IsRequired=false, EmitDefaultValue=false)]
        public System.Boolean NotUserEditable { get; set; }


        /// <summary>
        /// Round-trip store for members that are present in a payload but not declared on this
        /// contract, so serializing again keeps them.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
