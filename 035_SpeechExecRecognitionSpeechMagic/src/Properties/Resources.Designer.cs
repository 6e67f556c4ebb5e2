namespace SpeechExec.Recognition.SpeechMagic.UI.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("SpeechExec.Recognition.SpeechMagic.UI.Properties.Resources", typeof(Resources).Assembly);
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
        ///   Looks up a localized string similar to An error occurred in the audio. The microphone may need to be set up again with the audio wizard.
        /// </summary>
        internal static string AudioCommandErrorOccuredWizardMightNeeded {
            get {
                return ResourceManager.GetString("AudioCommandErrorOccuredWizardMightNeeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audio wizard
        /// </summary>
        internal static string AudioWizardNeededTitle {
            get {
                return ResourceManager.GetString("AudioWizardNeededTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run the audio wizard
        /// </summary>
        internal static string AudioWizardRun {
            get {
                return ResourceManager.GetString("AudioWizardRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set up the microphone now.
        /// </summary>
        internal static string AudioWizardRunDescription {
            get {
                return ResourceManager.GetString("AudioWizardRunDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skip
        /// </summary>
        internal static string AudioWizardSkip {
            get {
                return ResourceManager.GetString("AudioWizardSkip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue without setting up the microphone.
        /// </summary>
        internal static string AudioWizardSkipDescription {
            get {
                return ResourceManager.GetString("AudioWizardSkipDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving the dictation for recovery...
        /// </summary>
        internal static string AutoSaveInProgress {
            get {
                return ResourceManager.GetString("AutoSaveInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The autotext has been changed. What do you want to do?
        /// </summary>
        internal static string ConfirmCloseAutotextEditorDescription {
            get {
                return ResourceManager.GetString("ConfirmCloseAutotextEditorDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close the autotext editor
        /// </summary>
        internal static string ConfirmCloseAutotextEditorTitle {
            get {
                return ResourceManager.GetString("ConfirmCloseAutotextEditorTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Context
        /// </summary>
        internal static string Context {
            get {
                return ResourceManager.GetString("Context", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue editing
        /// </summary>
        internal static string ContinueEditing {
            get {
                return ResourceManager.GetString("ContinueEditing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return to the {0}.
        /// </summary>
        internal static string ContinueEditingDescription {
            get {
                return ResourceManager.GetString("ContinueEditingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discard changes
        /// </summary>
        internal static string DiscardChanges {
            get {
                return ResourceManager.GetString("DiscardChanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close the {0} without saving.
        /// </summary>
        internal static string DiscardChangesDescription {
            get {
                return ResourceManager.GetString("DiscardChangesDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An autotext with this name already exists in this context.
        /// </summary>
        internal static string ErrorAutotextNameAlreadyExists {
            get {
                return ResourceManager.GetString("ErrorAutotextNameAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a name.
        /// </summary>
        internal static string ErrorAutotextNameIsEmpty {
            get {
                return ResourceManager.GetString("ErrorAutotextNameIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter a phonetic transcription.
        /// </summary>
        internal static string ErrorAutotextPhoneticTranscriptionIsEmpty {
            get {
                return ResourceManager.GetString("ErrorAutotextPhoneticTranscriptionIsEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The phonetic transcription could not be generated: {0}
        /// </summary>
        internal static string ErrorDuringPhoneticTranscriptionGeneration {
            get {
                return ResourceManager.GetString("ErrorDuringPhoneticTranscriptionGeneration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No microphone was found.
        /// </summary>
        internal static string ErrorNoAudioDevice {
            get {
                return ResourceManager.GetString("ErrorNoAudioDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An autotext with this phonetic transcription already exists in this context.
        /// </summary>
        internal static string ErrorPhoneticTranscriptionAlreadyExists {
            get {
                return ResourceManager.GetString("ErrorPhoneticTranscriptionAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The name holds characters that can't be transcribed.
        /// </summary>
        internal static string ErrorPhoneticTranscriptionNotSupportedCharacter {
            get {
                return ResourceManager.GetString("ErrorPhoneticTranscriptionNotSupportedCharacter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Autotexts
        /// </summary>
        internal static string HeaderAutotext {
            get {
                return ResourceManager.GetString("HeaderAutotext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commands
        /// </summary>
        internal static string HeaderCommands {
            get {
                return ResourceManager.GetString("HeaderCommands", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name
        /// </summary>
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phonetic transcription
        /// </summary>
        internal static string PhoneticTranscription {
            get {
                return ResourceManager.GetString("PhoneticTranscription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the autotext
        /// </summary>
        internal static string SaveAutotext {
            get {
                return ResourceManager.GetString("SaveAutotext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save the changes and close the autotext editor.
        /// </summary>
        internal static string SaveAutotextDescription {
            get {
                return ResourceManager.GetString("SaveAutotextDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} - {1}
        /// </summary>
        internal static string StatusBarProfile {
            get {
                return ResourceManager.GetString("StatusBarProfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpeechMagic autotext editor
        /// </summary>
        internal static string TitleAutotextEditor {
            get {
                return ResourceManager.GetString("TitleAutotextEditor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to autotext editor
        /// </summary>
        internal static string TitleAutotextEditorShort {
            get {
                return ResourceManager.GetString("TitleAutotextEditorShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpeechMagic recorder
        /// </summary>
        internal static string TitleRecorder {
            get {
                return ResourceManager.GetString("TitleRecorder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Waiting for SpeechMagic...
        /// </summary>
        internal static string WaitingForSpeechMagic {
            get {
                return ResourceManager.GetString("WaitingForSpeechMagic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Only the letters and blanks of the name are spoken.
        /// </summary>
        internal static string WarmingAutotextContainsNonSupportedCharacters {
            get {
                return ResourceManager.GetString("WarmingAutotextContainsNonSupportedCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This autotext overrides a group autotext of the same name.
        /// </summary>
        internal static string WarningAutotextOverridesGroupAutotext {
            get {
                return ResourceManager.GetString("WarningAutotextOverridesGroupAutotext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The speech accuracy trainer could not be started.
        /// </summary>
        internal static string WarningCannotTrainWordWithSpeechAccuracyTrainer {
            get {
                return ResourceManager.GetString("WarningCannotTrainWordWithSpeechAccuracyTrainer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The context can't be changed: the autotext has a named jump point.
        /// </summary>
        internal static string WarningContextIsLockedBecauseNamedJumppointHasBeenAdded {
            get {
                return ResourceManager.GetString("WarningContextIsLockedBecauseNamedJumppointHasBeenAdded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This autotext overrides a group autotext with the same phonetic transcription.
        /// </summary>
        internal static string WarningPhoneticTranscriptionOverridesGroupAutotext {
            get {
                return ResourceManager.GetString("WarningPhoneticTranscriptionOverridesGroupAutotext", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap Warning16x16 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Warning16x16", resourceCulture)));
            }
        }
    }
}
