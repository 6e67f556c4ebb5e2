/*
 * License usage record for one login, with first and last name, last login time, login count,
 * partner name and license name.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform
{
    [DataContract]
    public class LicenseUsage : IExtensibleDataObject
    {
        [DataMember]
        public string quasarenLogin { get; set; }
        [DataMember]
        public string lastName { get; set; }
        [DataMember]
        public string firstName { get; set; }
        /// <summary>
        /// This private backing member is what gets serialized, under the name "lastLogin".
        /// Deserialization sets it directly and skips the setter below.
        /// </summary>
        [DataMember(Name = "lastLogin")]
        private DateTime? _lastLoginUTC { get; set; }
        public DateTime? lastLogin
        {
            get => _lastLoginUTC;
            // SpecifyKind only relabels the value as UTC and does not shift it, so a Local 10:00
            // is stored as 10:00 UTC. Null stays null.
            set => _lastLoginUTC = value.HasValue ? DateTime.SpecifyKind(value.Value, DateTimeKind.Utc) : (DateTime?)null;
        }
        [DataMember]
        public long loginCount { get; set; }
        [DataMember]
        public string partnerName { get; set; }
        [DataMember]
        public string licenseName { get; set; }

        public ExtensionDataObject ExtensionData { get; set; }
    }
}
