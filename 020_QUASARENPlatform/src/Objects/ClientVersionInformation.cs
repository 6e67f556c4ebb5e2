/*
 * Three data contracts share the wire name ClientVersionInformation. The full record holds session
 * token, user and product identifiers; the Info view replaces those with user name, login,
 * organization and a string product guid; the Post body keeps only the five client-reported
 * fields. Every data member uses EmitDefaultValue = false, so null strings, zero ints, default
 * dates and empty guids are left out of serialized output.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// This class does not implement IExtensibleDataObject, and its ExtensionData property has no
    /// DataMember attribute, so the serializer neither fills nor writes it, and unknown incoming
    /// elements are dropped.
    /// </summary>
    [DataContract(Name = "ClientVersionInformation")]
    public class ClientVersionInformation
    {

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int UID { get; set; }

        /// <summary>
        /// A Date left at the DateTime default is omitted on output, so a reader finds it missing
        /// and gets the default back.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime Date { get; set; }

        /// <summary>
        /// Guid.Empty is omitted on output in the same way, as is a UserUID or ProductUID of zero.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public Guid SessionToken { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int UserUID { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int ProductUID { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientDeviceName { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientVersion { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientBuild { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string OperatingSystemVersion { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientOther { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
    
    [DataContract(Name = "ClientVersionInformation")]
    public class ClientVersionInformationInfo
    {

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int UID { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string Firstname { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string Lastname { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string QUASARENLogin { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int OrganizationUID { get; set; }

        /// <summary>
        /// ProductGuid is a string here, unlike the Guid in the full record, so any text is
        /// accepted on deserialization without a guid format check.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ProductGuid { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public DateTime Date { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientDeviceName { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientVersion { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientBuild { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string OperatingSystemVersion { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientOther { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// The Post contract has no UID, Date, SessionToken or user and product identifiers, only the
    /// descriptive client fields.
    /// </summary>
    [DataContract(Name = "ClientVersionInformation")]
    public class ClientVersionInformationPost
    {

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientDeviceName { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientVersion { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientBuild { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string OperatingSystemVersion { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ClientOther { get; set; }


        /// <summary>
        /// Concatenates every field as Name:[value] followed by a space, and prints the literal
        /// word null for a missing value, so a null and the string "null" look the same. Example:
        /// ClientVersion "2.1" with all else null gives "ClientDeviceName:[null]
        /// ClientVersion:[2.1] ClientBuild:[null] OperatingSystemVersion:[null] ClientOther:[null]
        /// " with a trailing space.
        /// </summary>
        public override string ToString()
        {
            try
            {
                StringBuilder resultBuilder = new StringBuilder();

                resultBuilder.Append(string.Format("ClientDeviceName:[{0}] ", ClientDeviceName == null ? "null" : ClientDeviceName.ToString()));
                resultBuilder.Append(string.Format("ClientVersion:[{0}] ", ClientVersion == null ? "null" : ClientVersion.ToString()));
                resultBuilder.Append(string.Format("ClientBuild:[{0}] ", ClientBuild == null ? "null" : ClientBuild.ToString()));
                resultBuilder.Append(string.Format("OperatingSystemVersion:[{0}] ", OperatingSystemVersion == null ? "null" : OperatingSystemVersion.ToString()));
                resultBuilder.Append(string.Format("ClientOther:[{0}] ", ClientOther == null ? "null" : ClientOther.ToString()));
                
                return resultBuilder.ToString();
            }
            catch
            {
                // Any exception while building the text is turned into the fixed string Exception
                // rather than thrown to the caller.
                return "Exception";
            }
        }

        /// <summary>
        /// As in the other two classes, no interface or DataMember attribute ties this property to
        /// serialization.
        /// </summary>
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
