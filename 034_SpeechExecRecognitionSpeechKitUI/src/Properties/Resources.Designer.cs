namespace SpeechExec.Recognition.SpeechKit.UI.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc. (Resources.resx)
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("SpeechExec.Recognition.SpeechKit.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name
        /// </summary>
        internal static string ColumnNameFileName {
            get {
                return ResourceManager.GetString("ColumnNameFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder
        /// </summary>
        internal static string ColumnNameFilePath {
            get {
                return ResourceManager.GetString("ColumnNameFilePath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile: {0} ({1}, {2})
        /// </summary>
        internal static string StatusBarProfile {
            get {
                return ResourceManager.GetString("StatusBarProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recorder - {0}
        /// </summary>
        internal static string TitleRecorder {
            get {
                return ResourceManager.GetString("TitleRecorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for the speech recognition to finish...
        /// </summary>
        internal static string WaitingForSpeechKit {
            get {
                return ResourceManager.GetString("WaitingForSpeechKit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Applying the template replaces the content of the document. Do you want to continue?
        /// </summary>
        internal static string WarningLoadingTemplateWillOverwriteContent {
            get {
                return ResourceManager.GetString("WarningLoadingTemplateWillOverwriteContent", resourceCulture);
            }
        }
    }
}
