/*
 * Wraps one NdevLanguage for display in a list of languages, exposing its code, its allowed flag
 * and a display text derived from the code. Changing the allowed flag first asks a subscriber to
 * fill a ServiceSettings snapshot, then updates the flag and passes that snapshot to the change
 * subscriber.
 */
using System;
using System.ComponentModel;
using SpeechService.Common.Settings;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;

namespace SpeechServiceConfigurationEditor.Impl.Settings.ViewModels
{
    public class NdevLanguageOptionVM : ObservableObject
    {
        #region Fields

        private NdevLanguage language;

        #endregion

        #region Events

        public event Action<ServiceSettings> NdevLanguageIsAllowedChanged;

        public event Action<ServiceSettings> RequestServiceSettingsBeforeChange;

        #endregion

        #region Properties

        public string LanguageCode
        {
            get { return this.language.LanguageCode; }
            set
            {
                if (value != null && this.language.LanguageCode != value)
                {
                    this.language.LanguageCode = value;
                    RaisePropertyChanged(new PropertyChangedEventArgs("LanguageCode"));
                    // DisplayText is computed from the code, so it is announced whenever the code
                    // changes.
                    RaisePropertyChanged(new PropertyChangedEventArgs("DisplayText"));
                }
            }
        }

        public bool IsAllowed
        {
            get { return this.language.IsAllowed; }
            set
            {
                if (this.language.IsAllowed != value)
                {
                    // Starts empty; if nothing handles RequestServiceSettingsBeforeChange, the
                    // change event receives this empty object.
                    var settingsBeforeChange = new ServiceSettings();
                    if (this.RequestServiceSettingsBeforeChange != null)
                        this.RequestServiceSettingsBeforeChange(settingsBeforeChange);

                    this.language.IsAllowed = value;
                    RaisePropertyChanged(new PropertyChangedEventArgs("IsAllowed"));

                    // Raised only after the flag and its notification are updated, and only when
                    // the value actually changed.
                    if (this.NdevLanguageIsAllowedChanged != null)
                        this.NdevLanguageIsAllowedChanged(settingsBeforeChange);
                }

            }
        }

        public string DisplayText
        {
            get
            {
                // A new helper is created on every read; the text is not cached.
                Zentevik.GALNENIA.SpeechExec.Common.Utility.SELiveVoiceRecognitionLanguageHelper helper = new Zentevik.GALNENIA.SpeechExec.Common.Utility.SELiveVoiceRecognitionLanguageHelper();
                return helper.GetLanguageDisplayedValue(LanguageCode);
            }
        }

        #endregion

        #region Constructor

        /// <summary>NdevLanguageOptionVM Construstor</summary>
        public NdevLanguageOptionVM(NdevLanguage ndevLanguage)
        {
            this.language = ndevLanguage;
        }

        #endregion
    }
}
