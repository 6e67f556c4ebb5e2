/*
 * Request bodies for moving organization data. MigrateOrganizationData names the source and target
 * organizations, the source and tool versions, object and user counts and a file transfer guid,
 * while ImportOrganizationData carries only the login conflict format and the transfer guid.
 * MigrateOrganizationData implements IExtensibleDataObject, so unknown incoming members are kept
 * in ExtensionData and written back out when it is serialized again.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract(Name = "MigrateOrganizationData")]
    public class MigrateOrganizationData : IExtensibleDataObject
    {
        /// <summary>
        /// Most members are public fields, not properties; the serializer handles both alike, and a
        /// zero int field is left out of the output.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int SourceOrganizationUID;

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int TargetOrganizationUID;

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ConflictUserLoginFormat;

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string SourceQUASARENVersion;

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string FileTransferGuid { get; set; }

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int NumberOfObjects;

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int NumberOfUsers;

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ToolVersion;

        public ExtensionDataObject ExtensionData { get; set; }
    }

    // don't include a DataContractAttribute so that the serializer doesn't attempt to 
    // create a schema. 
    public class ImportOrganizationData : IExtensibleDataObject
    {
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ConflictUserLoginFormat;

        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string FileTransferGuid { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
