/*
 * Generic contract pairing a data privacy setting name with a value of type T; both are required
 * and are set together by the constructor. The Name has no {0} placeholder, so every T shares the
 * contract name "UpdatedDataPrivacySetting".
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract(Name = "UpdatedDataPrivacySetting")]
    public class OrganizationUpdatedDataPrivacySetting<T>
    {
        [DataMember(IsRequired = true)]
        public string DataPrivacySettingName { get; set; }

        [DataMember(IsRequired = true)]
        public T Value { get; set; }

        public OrganizationUpdatedDataPrivacySetting(string dataPrivacySettingName, T value)
        {
            DataPrivacySettingName = dataPrivacySettingName;
            Value = value;
        }
    }
}
