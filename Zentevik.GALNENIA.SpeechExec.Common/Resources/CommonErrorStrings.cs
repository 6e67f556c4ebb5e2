namespace Zentevik.GALNENIA.SpeechExec.Common.Resources
{
    /// <summary>
    ///   The program's common texts, looked up in the embedded resources CommonErrorStrings.resx.
    /// </summary>
    public class CommonErrorStrings
    {
        private static readonly global::System.Resources.ResourceManager ResourceManager =
            new global::System.Resources.ResourceManager("Zentevik.GALNENIA.SpeechExec.Common.Resources.CommonErrorStrings", typeof(CommonErrorStrings).Assembly);

        /// <summary>
        ///   Looks up a localized string similar to The users could not be synchronized with EMS: {0}.
        /// </summary>
        public static string ERROR_EMS_ACCESS_FOR_AD_SYNC_FAILED {
            get {
                return ResourceManager.GetString("ERROR_EMS_ACCESS_FOR_AD_SYNC_FAILED");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to The Active Directory group &apos;{0}&apos; is missing or not set up correctly..
        /// </summary>
        public static string ERROR_SEEALLOWEDAUTHMOBILE_GROUP_BAD_SETUP {
            get {
                return ResourceManager.GetString("ERROR_SEEALLOWEDAUTHMOBILE_GROUP_BAD_SETUP");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to These Active Directory groups stand more than once:.
        /// </summary>
        public static string ErrorADGroupsAreDuplicated {
            get {
                return ResourceManager.GetString("ErrorADGroupsAreDuplicated");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to These Active Directory groups were not found:.
        /// </summary>
        public static string ErrorADGroupsWereNotFound {
            get {
                return ResourceManager.GetString("ErrorADGroupsWereNotFound");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to These users stand more than once in the Active Directory container &apos;{0}&apos;:.
        /// </summary>
        public static string ErrorADUsersAreDuplicated {
            get {
                return ResourceManager.GetString("ErrorADUsersAreDuplicated");
            }
        }
    }
}
