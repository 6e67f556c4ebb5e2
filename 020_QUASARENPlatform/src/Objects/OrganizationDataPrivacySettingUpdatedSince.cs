using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// Returns the settings and values for an orguid since a certain datetime.
    /// </summary>
    [DataContract]
    public class OrganizationDataPrivacySettingUpdatedSince
    {
        [DataMember(IsRequired = true)]
        public Guid OrganizationGuid { get; set; }
        [DataMember(IsRequired = true)]
        public List<OrganizationDataPrivacySettingNameValue> DataPrivacySettings { get; set; }
        public OrganizationDataPrivacySettingUpdatedSince()
        { }
    }
}
