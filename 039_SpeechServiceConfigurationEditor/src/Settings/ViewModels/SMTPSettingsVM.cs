/*
 * Backs the mail server settings window. The bound properties write straight into the settings
 * object given to the constructor, while Save and Test work on a validated copy that carries the
 * password read from the window. Save sends that copy to the service behind a progress window and,
 * on success, records it in Result for whoever opened the window. Test asks the service to try the
 * settings and shows the outcome without saving. Failed checks, refused requests and thrown
 * exceptions are shown in a message over the host window.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using SpeechService.Common.Communication;
using SpeechService.Common.Enums;
using SpeechService.Common.Settings;
using SpeechService.Common.Settings.Extensions;
using SpeechService.Common.Settings.Validation;
using SpeechServiceConfigurationEditor.Impl.Helpers;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;

namespace SpeechServiceConfigurationEditor.Impl.Settings.ViewModels
{
    /// <summary>
    /// The mail server settings in their window: saved to the service, or tested by it without saving.
    /// </summary>
    public class SMTPSettingsVM : ESSControlWithPasswordFieldVM<SMTPServerSettings>
    {
        /// <summary>
        /// 25 is the standard SMTP port, restored by DefaultPortCommand.
        /// </summary>
        private const int DefaultPort = 25;

        /// <summary>
        /// A field, not a property, because the success handler receives it by ref and fills it in;
        /// it stays null until a save succeeds.
        /// </summary>
        public SettingWindowResult<SMTPServerSettings> Result;

        public ICommand SaveCommand { get; private set; }
        public ICommand TestCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }
        public ICommand DefaultPortCommand { get; private set; }

        public string ServerAddress
        {
            get { return _SettingObject.ServerAddress; }
            // No equality check or validation here: every set raises the change, and checking
            // waits for Save or Test.
            set { _SettingObject.ServerAddress = value; RaisePropertyChanged(new PropertyChangedEventArgs(nameof(ServerAddress))); }
        }

        public string SenderAddress
        {
            get { return _SettingObject.SenderAddress; }
            set { _SettingObject.SenderAddress = value; RaisePropertyChanged(new PropertyChangedEventArgs(nameof(SenderAddress))); }
        }

        public int Port
        {
            get { return _SettingObject.Port; }
            set { _SettingObject.Port = value; RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Port))); }
        }

        public bool UseAuthentication
        {
            get { return _SettingObject.UseAuthentication; }
            set { _SettingObject.UseAuthentication = value; RaisePropertyChanged(new PropertyChangedEventArgs(nameof(UseAuthentication))); }
        }

        public string UserName
        {
            get { return _SettingObject.UserName; }
            set { _SettingObject.UserName = value; RaisePropertyChanged(new PropertyChangedEventArgs(nameof(UserName))); }
        }

        public bool IsPasswordFilledIn
        {
            // The password is never bound. This only tells the window whether the stored settings
            // hold the service's placeholder, that is, whether a password is already kept.
            get { return IsPasswordFilledInWithPlaceholderStrig(_SettingObject.Password); }
        }

        public SMTPSettingsVM(SMTPServerSettings settings, Window hostWindow)
            : base(settings, hostWindow)
        {
        }

        /// <summary>
        /// Called from the base constructor, before this class's constructor body runs.
        /// </summary>
        internal override void InitializeRelayCommands()
        {
            SaveCommand = new RelayCommand(Save);
            TestCommand = new RelayCommand(Test);
            CancelCommand = new RelayCommand(CloseWindow);
            // Goes through Port so the window sees the change.
            DefaultPortCommand = new RelayCommand(() => Port = DefaultPort);
        }

        private void Save()
        {
            Trace.LogEnter(nameof(SMTPSettingsVM), nameof(Save));
            var messageHelper = new MessageHelper();
            try
            {
                var commHelper = ObjectFactory.GetInstance<CommunicationHelper>();
                SMTPServerSettings settingsToSave = CopyIfValid(messageHelper);
                // Null means the checks failed and were already shown, so nothing is sent.
                if (settingsToSave == null)
                    return;

                commHelper.DoActionWithProgress((pwnd) =>
                {
                    ObjectFactory.GetInstance<CommunicationManager>().SaveSMTPServerSettings(settingsToSave,
                        (savedSettings) => commHelper.HandleSuccessResponseOnSettingWindow<SMTPServerSettings>(HostWindow, savedSettings, ref Result, pwnd),
                        (errorResponse) => commHelper.HandleSpeechServiceErrorResponseOnSettingWindow(HostWindow, errorResponse, pwnd));
                }, HostWindow);
            }
            catch (Exception exception)
            {
                Trace.LogError(exception);
                messageHelper.ShowErrorMessage(exception.Message, HostWindow);
            }
        }

        private void Test()
        {
            Trace.LogEnter(nameof(SMTPSettingsVM), nameof(Test));
            var messageHelper = new MessageHelper();
            try
            {
                var commHelper = ObjectFactory.GetInstance<CommunicationHelper>();
                SMTPServerSettings settingsToTest = CopyIfValid(messageHelper);
                if (settingsToTest == null)
                    return;

                commHelper.DoActionWithProgress((pwnd) =>
                {
                    ObjectFactory.GetInstance<CommunicationManager>().TestSMTPServerSettings(settingsToTest, (validationResult) =>
                    {
                        // On success the progress window is closed first and then the test's
                        // outcome is shown; on error the progress window is handed to the helper
                        // instead.
                        pwnd?.Close();
                        messageHelper.ShowDetailedValidationResultMessage(validationResult, HostWindow);
                    }, (errorResponse) => commHelper.HandleSpeechServiceErrorResponseOnSettingWindow(HostWindow, errorResponse, pwnd));
                }, HostWindow);
            }
            catch (Exception exception)
            {
                Trace.LogError(exception);
                messageHelper.ShowErrorMessage(exception.Message, HostWindow);
            }
        }

        /// <summary>
        /// The settings with the window's password, or null after showing the checks that failed.
        /// </summary>
        private SMTPServerSettings CopyIfValid(MessageHelper messageHelper)
        {
            // A copy, so the window's password and any later edits to the fields never reach the
            // bound object.
            SMTPServerSettings settings = _SettingObject.CreateCopy();
            // If no handler answers the request, the password is null and the checks below judge
            // it that way.
            settings.Password = GetActualPassword();
            ValidationResult validationResult = ConfigurationSettingValidator.I.Validate(ConfigurationSetting.SMTPServer, settings);
            if (validationResult.IsSuccesful)
                return settings;

            messageHelper.ShowDetailedValidationResultMessage(validationResult, HostWindow);
            return null;
        }
    }
}
