/*
 * Payload for moving users from a source organization to a target organization and group. It can
 * be limited to one source group or to a UIDCollection of users, and it holds the email recipients
 * in one string.
 */
using System.Runtime.Serialization;

namespace QUASAREN.Platform.Objects
{
    public class MoveUsersData
    {
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public int SourceOrganizationUID { get; set; }
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public int TargetOrganizationUID { get; set; }
        /// <summary>
        /// Nullable, so an unset source group differs from group 0; a null value is left out of the
        /// output.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public int? SourceGroupUID { get; set; }
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public int TargetGroupUID { get; set; }
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public UIDCollection SourceUsers { get; set; }
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string EmailRecipients { get; set; }
    }
}
