using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace QUASAREN.Platform.Objects
{
    /// <summary>
    /// This object contains the information about a data privacy setting.
    /// </summary>
    [DataContract(Name = "DataPrivacySettingInfo")]
    public class OrganizationDataPrivacySettingInfo
    {
        /// <summary>
        /// The data privacy setting name.
        /// </summary>
        [DataMember(Order = 0, IsRequired=true)]
        public string DataPrivacySettingName { get; set; }

        /// <summary>
        /// The data privacy setting description.
        /// </summary>
        [DataMember(Order = 1, IsRequired=true)]
        public string Description { get; set; }

        /// <summary>
        /// The default value.
        /// </summary>
        [DataMember(Order = 2, IsRequired=true)]
        public string DefaultValue { get; set; }

        /// <summary>
        /// The data type of the setting; bool, number, or set.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        public string DataType { get; set; }
        /// <summary>
        /// Minimum allowed value (for Data Type of number).
        /// </summary>
        [DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false)]
        public string MinimumValue { get; set; }
        /// <summary>
        /// Maximum allowed value (for Data Type of number).
        /// </summary>
        [DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false)]
        public string MaximumValue { get; set; }
        /// <summary>
        /// Acceptable values for the setting (for Data Type of set).
        /// </summary>
        [DataMember(Order = 6, IsRequired = false, EmitDefaultValue = false)]
        public List<string> AllowedValues { get; set; }
    }
}
