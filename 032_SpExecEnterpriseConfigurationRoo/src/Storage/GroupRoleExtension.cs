/*
 * Converts between the group role and the worklist role enum. Only Author and Transcriptionist map
 * one to one in both directions.
 */
using Zentevik.GALNENIA.SpeechExec.Shared;

namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
    public static class GroupRoleExtension
    {
        public static enWorklistUserRoleEnum ToenWorklistUserRoleEnum(this GroupRole role)
        {
            switch (role)
            {
                case GroupRole.Author:
                    return enWorklistUserRoleEnum.Author;
                case GroupRole.Transcriptionist:
                    return enWorklistUserRoleEnum.Transcriptionist;
                // Every other GroupRole value becomes Unknown, and Unknown converts back to None.
                // So a round trip keeps only Author and Transcriptionist.
                default:
                    return enWorklistUserRoleEnum.Unknown;
            }
        }

        public static GroupRole ToGroupRole(this enWorklistUserRoleEnum role)
        {
            switch (role)
            {
                case enWorklistUserRoleEnum.Author:
                    return GroupRole.Author;
                case enWorklistUserRoleEnum.Transcriptionist:
                    return GroupRole.Transcriptionist;
                // Unknown and any other worklist value end up as None.
                default:
                    return GroupRole.None;
            }
        }
    }
}
