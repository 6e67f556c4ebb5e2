/*
 * Maps a user role to worklist roles and answers whether a role includes author or
 * transcriptionist duties. Both counts as either.
 */
using System;
using Zentevik.GALNENIA.SpeechExec.Shared;

namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
    public static class UserRoleExtension
    {
        /// <summary>
        /// Both expands to two entries, in the order Author then Transcriptionist.
        /// </summary>
        public static enWorklistUserRoleEnum[] ToenWorklistUserRoleEnumArray(this UserRole role)
        {
            switch (role)
            {
                case UserRole.Author:
                    return new[] {enWorklistUserRoleEnum.Author};
                case UserRole.Transcriptionist:
                    return new[] {enWorklistUserRoleEnum.Transcriptionist};
                case UserRole.Both:
                    return new[] { enWorklistUserRoleEnum.Author, enWorklistUserRoleEnum.Transcriptionist };
                // Any other role gives an empty array, never null, so callers can loop over it
                // without a null check.
                default:
                    return new enWorklistUserRoleEnum[0];
            }
        }

        /// <summary>
        /// True for Author and Both. HasTranscriptionistRole follows the same pattern for
        /// Transcriptionist.
        /// </summary>
        public static Boolean HasAuthorRole( this UserRole role)
        {
            return role == UserRole.Author || role == UserRole.Both;
        }

        public static Boolean HasTranscriptionistRole(this UserRole role)
        {
            return role == UserRole.Transcriptionist || role == UserRole.Both;
        }
    }
}
