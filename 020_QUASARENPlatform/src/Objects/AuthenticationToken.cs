using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// An authentication token for an organization.
    /// The web service will compare incoming requests to this token to authenticate organization requests (non-user requests).
    /// If a token is set on organization, request must include a valid token to continue.
    /// </summary>
    [DataContract(Name = "AuthenticationToken")]
    public class AuthenticationToken : IExtensibleDataObject
    {
        /// <summary>
        /// The unique identifier for the AuthenticationToken.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int UID { get; set;}

        /// <summary>
        /// The organization the AuthenticationToken falls under
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int? OrganizationUID { get; set;}

        /// <summary>
        /// The AuthenticationToken
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string Token { get; set;}

        /// <summary>
        /// A comment regarding the AuthenticationToken
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string Comment { get; set;}
        public ExtensionDataObject ExtensionData { get; set; }
    }

    [DataContract(Name = "AuthenticationToken")]
    public class AuthenticationTokenPost: IExtensibleDataObject
    {
        /// <summary>
        /// The organization the AuthenticationToken falls under
        /// </summary>
        [DataMember(IsRequired = true)]
        public int? OrganizationUID { get; set;}

        /// <summary>
        /// The AuthenticationToken
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Token { get; set;}

        /// <summary>
        /// A comment regarding the AuthenticationToken
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Comment { get; set;}
        public ExtensionDataObject ExtensionData { get; set; }

    }

    [DataContract(Name = "AuthenticationToken")]
    public class AuthenticationTokenPut: IExtensibleDataObject
    {
        /// <summary>
        /// The AuthenticationToken
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Token { get; set;}

        /// <summary>
        /// A comment regarding the AuthenticationToken
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Comment { get; set;}
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
