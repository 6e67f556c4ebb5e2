using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// This object contains the information about the provider that is currently logged in.
    /// </summary>
    [DataContract()]
    public class BackendProviderInfo : IExtensibleDataObject
    {

        /// <summary>
        /// The first name of the provider.
        /// </summary>
        [DataMember(Order = 1)]
        public string FirstName { get; set; }

        /// <summary>
        /// The last name of the provider.
        /// </summary>
        [DataMember(Order = 2)]
        public string LastName { get; set; }

        /// <summary>
        /// The providers phone number.
        /// </summary>
        [DataMember(Order = 3)]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// The email address for the provider.
        /// </summary>
        [DataMember(Order = 4)]
        public string EmailAddress { get; set; }
        /// <summary>
        /// The Speaker Code for the provider.
        /// </summary>
        [DataMember(Order = 5)]
        public string SpeakerCode { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
