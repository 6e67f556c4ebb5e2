using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
	[DataContract()]
	public class PasswordRules : IExtensibleDataObject
    {
        /// <summary>
        /// The number of distinctly new passwords that must be used before an old password may be reused.
        /// </summary>
        [DataMember]
        public byte EnforceHistory { get; set;}

        /// <summary>
        /// The minimum number of characters required in a password.
        /// </summary>
        [DataMember]
        public byte MinLength { get; set;}

        /// <summary>
        /// The maximum number of characters to allow in a password.
        /// </summary>
        [DataMember]
        public byte MaxLength { get; set;}
        /// <summary>
        /// Whether the password must meet complexity requirements
        /// (e.g. at least 3 of upper case, lower case, digit, and symbol)
        /// </summary>
        [DataMember]
        public bool MustMeetComplexityRequirements { get; set;}

        /// <summary>
        /// An explicit list of characters that are not allowed in changed passwords.
        /// </summary>
        [DataMember]
        public string InvalidCharacters {get; set;}

        /// <summary>
        /// The minimum number of different characters between new and old passwords.
        /// If a point lower than 4 is chosen the password value we recommend that the complexity requirements are removed as well.
        /// </summary>
        [DataMember]
        public byte MinimumPasswordCharacterChange { get; set;}
        
		public ExtensionDataObject ExtensionData { get; set; }
	}
}
