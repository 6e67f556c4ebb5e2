namespace Zentevik.GALNENIA.SpeechExec.Common.Resources
{
    /// <summary>
    ///   The program's common texts, looked up in the embedded resources CommonStrings.resx.
    /// </summary>
    public class CommonStrings
    {
        private static readonly global::System.Resources.ResourceManager ResourceManager =
            new global::System.Resources.ResourceManager("Zentevik.GALNENIA.SpeechExec.Common.Resources.CommonStrings", typeof(CommonStrings).Assembly);

        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string CANCEL {
            get {
                return ResourceManager.GetString("CANCEL");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string CLOSE {
            get {
                return ResourceManager.GetString("CLOSE");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string SAVE {
            get {
                return ResourceManager.GetString("SAVE");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string START {
            get {
                return ResourceManager.GetString("START");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No users found.
        /// </summary>
        public static string TEXT_NO_USERS_FOUND {
            get {
                return ResourceManager.GetString("TEXT_NO_USERS_FOUND");
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Warning.
        /// </summary>
        public static string WARNING {
            get {
                return ResourceManager.GetString("WARNING");
            }
        }
    }
}
