/*
 * Data contract named "UserDeprovisioning" describing one user marked for deprovisioning. It holds
 * the organization and user ids, the UTC mark date, an optional confirmation date and confirming
 * user id, the action text, login, email and a compare-request GUID, written in the given Order.
 */
using System;
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    [DataContract(Name = "UserDeprovisioning")]
    public class UserDeprovisioningGet
    {
        [DataMember(Order = 1)]
        public int OrganizationUID { get; set; }

        [DataMember(Order = 2)]
        public int UserId { get; set; }

        [DataMember(Order = 3)]
        public DateTime MarkedDeprovisioningDateUtc { get; set; }

        [DataMember(Order = 4)]
        public DateTime? ConfirmedDeprovisioningDateUtc { get; set; }

        [DataMember(Order = 5)]
        public int? ConfirmedDeprovisioningUserId { get; set; }

        [DataMember(Order = 6)]
        public string DeprovisioningAction { get; set; }

        [DataMember(Order = 7)]
        public string UserLogin { get; set; }

        [DataMember(Order = 8)]
        public string UserEmail { get; set; }

        [DataMember(Order = 9)]
        public Guid UserCompareRequestGuid { get; set; }
    }
}
