/*
 * Backs the dialog that adds one admin e-mail recipient. The wrapped recipient object
 * (_SettingObject) is edited directly through EmailAddress and SelectedCommunicationLanguage,
 * which the window binds to. The constructor fills the three language options and then picks a
 * default language from the system country, so the combo box opens with a value that is among its
 * options. OK validates the recipient locally, and only when that passes does it send the
 * recipient to the server behind a progress window. The server's answer is then written into
 * Result.
 */
using Zentevik.GALNENIA.SpeechExec.Core;
using SpeechServiceConfigurationEditor.Impl.Helpers;
using SpeechServiceConfigurationEditor.Impl.Settings.ViewModels;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace SpeechServiceConfigurationEditor.Impl.Windows.ViewModels
{
    /// <summary>
    /// Shows a window to add a new email recipient.
    /// </summary>
    public class AddNewAdminEmailVM : ESSControlVMBase<SpeechService.Common.Settings.AdminEmailRecipient>
    {
        #region private members

        /// <summary>
        /// Backing list for CommunicationLanguageOptions. It is filled once in the constructor with
        /// en, de and fr, in that order.
        /// </summary>
        private List<CommunicationLanguageOption> communicationLanguages;

        #endregion private members

        #region observable properties

        /// <summary>
        /// Holds the current email address.
        /// </summary>
        public string EmailAddress
        {
            get { return _SettingObject.Address; }
            set
            {
                // Null and unchanged values are ignored. No change notification is raised for
                // them, and the address is never set to null through the binding.
                if (value != null && _SettingObject.Address != value)
                {
                    _SettingObject.Address = value;
                    RaisePropertyChanged(new PropertyChangedEventArgs(nameof(EmailAddress)));
                }
            }
        }

        /// <summary>
        /// Holds the current selection of the combo box.
        /// </summary>
        public string SelectedCommunicationLanguage
        {
            get { return _SettingObject.PreferredEmailCommunicationLanguage; }
            set
            {
                // Unlike EmailAddress, every assignment is stored and announced, including null
                // and repeated values.
                _SettingObject.PreferredEmailCommunicationLanguage = value;
                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(SelectedCommunicationLanguage)));
            }
        }

        /// <summary>
        /// Holds the options which are available for the user to select.
        /// </summary>
        public List<CommunicationLanguageOption> CommunicationLanguageOptions
        {
            get { return communicationLanguages; }
            set
            {
                communicationLanguages = value;
                RaisePropertyChanged(new PropertyChangedEventArgs(nameof(CommunicationLanguageOptions)));
            }
        }

        /// <summary>
        /// Holds the result of the administrative email communication.
        /// </summary>
        public SettingWindowResult<SpeechService.Common.Settings.AdminEmailRecipient> Result;

        #endregion observable properties

        #region commands

        /// <summary>
        /// Triggered command when the user clicks on 'OK'.
        /// </summary>
        public ICommand OkCommand { get; private set; }

        /// <summary>
        /// Triggered command when the user clicks on 'Cancel'.
        /// </summary>
        public ICommand CancelCommand { get; private set; }

        #endregion

        #region constructor

        /// <summary>
        /// Constructor for the 'Add new email recipient' window.
        /// </summary>
        /// <param name="adminEmailRecipient">The administrative email recipient to add.</param>
        /// <param name="hostWindow">This window's host.</param>
        public AddNewAdminEmailVM(SpeechService.Common.Settings.AdminEmailRecipient adminEmailRecipient, Window hostWindow) : base(adminEmailRecipient, hostWindow)
        {
            // The options are built before the default is picked. The pick always assigns a value,
            // so any language already set on the passed-in recipient is replaced by the locale
            // default.
            InitializeCommunicationLanguages();
            SelectDefaultCommunicationLanguageBasedOnWindowsLocale();
        }

        #endregion constructor

        /// <summary>
        /// Initializes the relay commands.
        /// </summary>
        internal override void InitializeRelayCommands()
        {
            // Cancel never goes through AddNewAdminEmail, so nothing is validated or sent to the
            // server on that path.
            OkCommand = new RelayCommand(AddNewAdminEmail);
            CancelCommand = new RelayCommand(CloseWindow);
        }

        #region private methods

        /// <summary>
        /// Triggers a communication action.
        /// </summary>
        private void AddNewAdminEmail()
        {
            Zentevik.GALNENIA.SpeechExec.Trace.LogEnter(nameof(AddNewAdminEmailVM), nameof(AddNewAdminEmail));
            var messageHelper = new MessageHelper();
            try
            {
                // Validation runs locally against the AdminEmailAddresses rules before anything is
                // sent. On failure the detailed result is shown over the host window, and the
                // method returns with no server call and Result unchanged.
                var result = SpeechService.Common.Settings.Validation.ConfigurationSettingValidator.I.Validate(SpeechService.Common.Enums.ConfigurationSetting.AdminEmailAddresses, _SettingObject);
                if (!result.IsSuccesful)
                {
                    messageHelper.ShowDetailedValidationResultMessage(result, HostWindow);
                    return;
                }
                var commHelper = ObjectFactory.GetInstance<CommunicationHelper>();
                // The progress window pwnd is passed to both callbacks, so whichever one runs can
                // deal with it alongside the host window.
                commHelper.DoActionWithProgress((pwnd) =>
                {
                    ObjectFactory.GetInstance<SpeechService.Common.Communication.CommunicationManager>()
                        .AddNewAdminEmail(_SettingObject,
                        (responseRecipient) => 
                        {
                            // Result is a public field rather than a property, which is what
                            // allows it to be passed by ref. The helper can then replace it with
                            // the recipient returned by the server.
                            commHelper.HandleSuccessResponseOnSettingWindow<SpeechService.Common.Settings.AdminEmailRecipient>(HostWindow, responseRecipient, ref Result, pwnd);
                        }, 
                        (errorResponse) => 
                        {
                            // On an error response Result is not assigned here. The helper
                            // receives the error together with the progress window.
                            commHelper.HandleSpeechServiceErrorResponseOnSettingWindow(HostWindow, errorResponse, pwnd);
                        });
                }, HostWindow);
            }
            catch (Exception ex)
            {
                // Exceptions raised while validating or starting the request are logged, and their
                // message is shown over the host window.
                Zentevik.GALNENIA.SpeechExec.Trace.LogError(ex);
                messageHelper.ShowErrorMessage(ex.Message, HostWindow);
            }
        }

        /// <summary>
        /// Selects the default communication language by reading windows locale.
        /// </summary>
        private void SelectDefaultCommunicationLanguageBasedOnWindowsLocale()
        {
            try
            {
                var localeInfoProvider = new Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.LocaleInfoProvider();
                // GetLocaleInfoFromRegistry is read as a property. If it throws or yields null,
                // the catch below falls back to English.
                var localeInfo = localeInfoProvider.GetLocaleInfoFromRegistry;

                // For example, a CountryID of "49" selects "de", "377" selects "fr", and any other
                // value such as "41" falls through to "en".
                switch (localeInfo.CountryID)
                {
                    case "43":
                    case "49":
                    case "423": // AustriaID, GermanyID, LiechtensteinID
                        SelectedCommunicationLanguage = "de";
                        break;
                    case "33":
                    case "377": // FranceID, MonacoID
                        SelectedCommunicationLanguage = "fr";
                        break;
                    default:
                        SelectedCommunicationLanguage = "en";
                        break;
                }
            }
            catch (Exception ex)
            {
                Zentevik.GALNENIA.SpeechExec.Trace.LogError(ex);
                SelectedCommunicationLanguage = "en";
            }
        }

        /// <summary>
        /// Initializes the combo box content.
        /// </summary>
        private void InitializeCommunicationLanguages()
        {
            // Each option carries its code in PreferredEmailCommunicationLanguage, the same kind
            // of string the selection stores. The codes here therefore have to match those chosen
            // by SelectDefaultCommunicationLanguageBasedOnWindowsLocale.
            CommunicationLanguageOptions = new List<CommunicationLanguageOption>();
            CommunicationLanguageOptions.Add(new CommunicationLanguageOption("en"));
            CommunicationLanguageOptions.Add(new CommunicationLanguageOption("de"));
            CommunicationLanguageOptions.Add(new CommunicationLanguageOption("fr"));
        }

        #endregion private methods
    }
}
