/*
 * Pairs one data privacy setting name with its value; deserialization fails if either member is
 * absent.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
	[DataContract]
	public class OrganizationDataPrivacySettingNameValue
	{
        [DataMember(IsRequired=true)]
        public string DataPrivacySettingName { get; set; }

        [DataMember(IsRequired=true)]
        public string Value { get; set; }
	}
}
