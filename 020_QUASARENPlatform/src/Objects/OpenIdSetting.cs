using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// An OpenIdConnect setting to allow single sign on (SSO) for organization users.
    /// </summary>
    [DataContract(Name = "OpenIdSetting")]
    public class OpenIdSetting : IExtensibleDataObject
    {
        /// <summary>
        /// The unique identifier for the OpenIdSetting.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int UID {get; set;}

        /// <summary>
        /// The organization the OpenIdSetting falls under
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int OrganizationUID {get; set;}

        /// <summary>
        /// The connection name
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string ConnectionName { get; set;}

        /// <summary>
        /// A comment regarding the OpenIdSetting
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string Comment { get; set;}
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "OpenIdSetting")]
    public class OpenIdSettingPost: IExtensibleDataObject
    {
        /// <summary>
        /// The organization the OpenIdSetting falls under
        /// </summary>
        [DataMember(IsRequired = true)]
        public int OrganizationUID {get; set;}

        /// <summary>
        /// The connection name
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ConnectionName { get; set;}

        /// <summary>
        /// A comment regarding the OpenIdSetting
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string Comment { get; set;}
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "OpenIdSetting")]
    public class OpenIdSettingPut: IExtensibleDataObject
    {
       /// <summary>
       /// The connection name
       /// </summary>
       [DataMember(IsRequired = true)]
       public string ConnectionName { get; set;}

        /// <summary>
        /// A comment regarding the OpenIdSetting
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string Comment { get; set;}

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
