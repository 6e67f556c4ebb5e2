/*
 * Edits database connection settings: server, database, authentication type and user name are
 * bound straight to the wrapped DatabaseConnectionSettings, and derived flags tell the view which
 * fields and notes to show. Testing and saving both work on a copy of the settings whose password
 * is replaced by GetActualPassword(). Each validates that copy locally and only then calls the
 * speech service behind a progress window. Saving asks for confirmation first and stores the
 * service's answer in Result, while testing shows the returned validation result. A separate
 * change command opens another dialog on the live settings and raises UpdateESSSettings when that
 * dialog reports a successful call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;

using SpeechServiceConfigurationEditor.Impl.Helpers;
using SpeechServiceConfigurationEditor.Impl.Settings.Models;
using SpeechServiceConfigurationEditor.Impl.Windows;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpeechService.Common.Communication;
using SpeechService.Common.Enums;

using SpeechService.Common.Settings;
using SpeechService.Common.Settings.Extensions;
using SpeechService.Common.Settings.Validation;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;

namespace SpeechServiceConfigurationEditor.Impl.Settings.ViewModels
{
    public class DatabaseConnectionVM : ESSControlWithPasswordFieldVM<DatabaseConnectionSettings>
    {
        #region Fields

        private List<DatabaseAuthenticationOption> databaseAuthenticationOptions;
        /// <summary>
        /// Raw identity text; the property of the same name substitutes a label when this is blank.
        /// </summary>
        private string appPoolIdentityAccount;

        #endregion

        #region Events
        public event Action UpdateESSSettings;
        /// <summary>
        /// Filled by the save success handler, which receives it by ref; that is why it has to be a
        /// field and not a property.
        /// </summary>
        public SettingWindowResult<DatabaseConnectionSettings> Result;
        #endregion

        #region Properties
        #region Commands
        public ICommand ChangeDatabaseSettingsCommand { get; private set; }
        public ICommand SaveDatabaseSettingsCommand { get; private set; }
        public ICommand TestDatabaseSettingsCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }
        #endregion
       
        public string ServerName
        {
            get { return this._SettingObject.ServerName; }
            set
            {
                // Null and unchanged values are ignored, so the view is notified only on a real
                // change; DatabaseName and DatabaseUsername follow the same pattern.
                if (value != null && this._SettingObject.ServerName != value)
                {
                    this._SettingObject.ServerName = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("ServerName"));
                }
            }
        }

        public string DatabaseName
        {
            get { return this._SettingObject.DatabaseName; }
            set
            {
                if (value != null && this._SettingObject.DatabaseName != value)
                {
                    this._SettingObject.DatabaseName = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("DatabaseName"));
                }
            }
        }

        public DatabaseAuthenticationType DatabaseAuthenticationType
        {
            get { return this._SettingObject.AuthenticationType; }
            // Unlike the string setters, this always writes and notifies, even for the current
            // value, and it also refreshes the two flags that depend on the type.
            set
            {
                this._SettingObject.AuthenticationType = value;
                this.RaisePropertyChanged(new PropertyChangedEventArgs("DatabaseAuthenticationType"));
                this.RaisePropertyChanged(new PropertyChangedEventArgs("UserPasswordRequiredForAuthType"));
                this.RaisePropertyChanged(new PropertyChangedEventArgs("ShowNoteForWindowsAuthentication"));
            }
        }

        public List<DatabaseAuthenticationOption> DatabaseAuthenticationOptions
        {
            get { return this.databaseAuthenticationOptions; }
            // Set once from the constructor with the fixed option list.
            private set
            {
                this.databaseAuthenticationOptions = value;
                this.RaisePropertyChanged(new PropertyChangedEventArgs("DatabaseAuthenticationOptions"));
                this.RaisePropertyChanged(new PropertyChangedEventArgs("UserPasswordRequiredForAuthType"));
                this.RaisePropertyChanged(new PropertyChangedEventArgs("ShowNoteForWindowsAuthentication"));
            }
        }

        public string DatabaseUsername
        {
            get { return this._SettingObject.UserName; }
            set
            {
                if (value != null && this._SettingObject.UserName != value)
                {
                    this._SettingObject.UserName = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("DatabaseUsername"));
                }
            }
        }

        public bool IsPasswordFilledIn
        {
            get
            {
                return IsPasswordFilledInWithPlaceholderStrig(this._SettingObject.Password);
            }
        }

        public bool UserPasswordRequiredForAuthType
        {
            get
            {
                // Only SQL Server authentication needs a user name and password; for any other
                // type this is false.
                return (this._SettingObject.AuthenticationType == DatabaseAuthenticationType.SqlServerAuthentication);
            }
        }
        public bool ShowNoteForWindowsAuthentication
        {
            get
            {
                // Windows authentication is the only type that shows the note about the pool
                // identity, so this flag and the one above are never both true.
                return (this._SettingObject.AuthenticationType == DatabaseAuthenticationType.WindowsAuthentication);
            }
        }

        public string AppPoolIdentityAccount
        {
            get
            {
                // Null, empty or whitespace-only values fall back to the lbUnknown resource text.
                if (!string.IsNullOrWhiteSpace(this.appPoolIdentityAccount))
                    return this.appPoolIdentityAccount;
                else
                    return Properties.Resources.lbUnknown;
            }

            set
            {
                // Null is ignored, but an empty string is stored and the getter then reports
                // lbUnknown. The note text embeds this value, so it is notified too.
                if (value != null && this.appPoolIdentityAccount != value)
                {
                    this.appPoolIdentityAccount = value;
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("AppPoolIdentityAccount"));
                    this.RaisePropertyChanged(new PropertyChangedEventArgs("WindowsAuthenticationNoteText"));
                }
            }
        }

        public string WindowsAuthenticationNoteText
        {
            get
            {
                // Stays empty if formatting throws; the error is only logged, so the view shows no
                // note instead of failing.
                string result = "";
                try
                {
                    StringFormatHelper stringHelper = new StringFormatHelper();
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    // The property is passed, not the field, so a missing identity appears in the
                    // note as the lbUnknown text.
                    parameters.Add("AppPoolIdentityAccount", this.AppPoolIdentityAccount);
                    result = stringHelper.Format(Properties.Resources.lbDatabaseConnectionAuthenticationWindowsNote, parameters);
                }
                catch (Exception exception)
                {
                    Trace.LogError(exception);
                }
                return result;
            }
        }
        #endregion

        #region Constructor

        public DatabaseConnectionVM(DatabaseConnectionSettings settings, string appPoolIdentityAcc, System.Windows.Window hostWindow)
            : base(settings, hostWindow)
        {
            // Runs after the base constructor and changes the caller's settings object: any
            // password that is not null, empty or whitespace is cleared to an empty string.
            if (!string.IsNullOrWhiteSpace(settings.Password))
            {
                if (settings.Password != "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n")
                {
                    settings.Password = "";
                }
            }
            // Goes through the property setter, so the options and dependent flags are announced;
            // the identity below is assigned to the field directly, without notification, and a
            // null value is accepted there.
            this.DatabaseAuthenticationOptions = CreateAuthenticationTypeList();
            this.appPoolIdentityAccount = appPoolIdentityAcc;
        }
        #endregion

        #region Overriden methods
        internal override void InitializeRelayCommands()
        {
            this.ChangeDatabaseSettingsCommand = new RelayCommand(ChangeDatabaseSettings);
            this.SaveDatabaseSettingsCommand = new RelayCommand(SaveDatabaseSettings);
            this.TestDatabaseSettingsCommand = new RelayCommand(TestDatabaseSettings);
            this.CancelCommand = new RelayCommand(CloseWindow);
        }
        #endregion


        #region Command Handlers
        private void ChangeDatabaseSettings()
        {
            Trace.LogEnter("DatabaseConnectionVM", "ChangeDatabaseSettings");
            try
            {
                // The dialog receives the live settings object, not a copy, and the identity as
                // displayed, which may be the lbUnknown text.
                ChangeDatabaseSettingsWindow changeSettingWindow = new ChangeDatabaseSettingsWindow(this._SettingObject, AppPoolIdentityAccount);
                changeSettingWindow.ShowDialog(HostWindow);
                // A null result or a failed call ends silently; exceptions from building or
                // showing the dialog are logged and shown below.
                if (changeSettingWindow.Result != null && changeSettingWindow.Result.CommunicationSuccessful)
                {
                    if (UpdateESSSettings != null)
                        UpdateESSSettings();
                }
            }
            catch (Exception exception)
            {
                Trace.LogError(exception);
                MessageHelper messageHelper = new MessageHelper();
                messageHelper.ShowErrorMessage(exception.Message, HostWindow);
            }
        }

        private void SaveDatabaseSettings()
        {
            Trace.LogEnter("DatabaseConnectionVM", "SaveDatabaseSettings");
            MessageHelper messageHelper = new MessageHelper();
            try
            {
                SimpleMessageWindow simpleMessageWindow = new SimpleMessageWindow(MessageWindowMode.Warning, Properties.Resources.lbSaveDatabaseWarningMessage, SimpleMessageWindowButtons.PositiveAndNegativeButtons,
                    Properties.Resources.btnCaptionOk, Properties.Resources.btnCaptionCancel, Properties.Resources.lbSaveDatabaseWarningTitle);
                simpleMessageWindow.ShowDialog(HostWindow);
                // DialogResult is a nullable bool; only an explicit true continues, and both null
                // and false cancel the save.
                if (simpleMessageWindow.DialogResult != null && simpleMessageWindow.DialogResult == true)
                {
                    var commHelper = ObjectFactory.GetInstance<CommunicationHelper>();

                    // Working on a copy keeps the actual password out of _SettingObject; only the
                    // copy sent to the service carries GetActualPassword().
                    var settingsToSave = this._SettingObject.CreateCopy();
                    settingsToSave.Password = GetActualPassword();
                    ValidationResult validationResult = ConfigurationSettingValidator.I.Validate<DatabaseConnectionSettings>(ConfigurationSetting.DatabaseConnection, settingsToSave);
                    // On a validation failure the details are shown and the method returns before
                    // any progress window or service call starts.
                    if (validationResult.IsSuccesful == false)
                    {

                        messageHelper.ShowDetailedValidationResultMessage(validationResult, HostWindow);
                        return;
                    }

                    commHelper.DoActionWithProgress((pwnd) =>
                    {
                        var communicationManager = ObjectFactory.GetInstance<CommunicationManager>();
                        communicationManager.SaveDatabaseSettings(settingsToSave, (responseDatabaseConnectionSettings) =>
                        {
                            // Result is passed by ref together with the progress window, so the
                            // helper can assign the returned settings to this view model's field.
                            commHelper.HandleSuccessResponseOnSettingWindow<DatabaseConnectionSettings>(HostWindow, responseDatabaseConnectionSettings, ref this.Result, pwnd);
                        }, (errorResponse) =>
                        {
                            // Save and test both route service errors through the same helper,
                            // which also receives the progress window.
                            commHelper.HandleSpeechServiceErrorResponseOnSettingWindow(HostWindow, errorResponse, pwnd);
                        });

                    }, HostWindow);
                }
            }
            catch (Exception exception)
            {
                Trace.LogError(exception);
                messageHelper.ShowErrorMessage(exception.Message, HostWindow);
            }
        }

        private void TestDatabaseSettings()
        {
            Trace.LogEnter("DatabaseConnectionVM", "TestDatabaseSettings");
            MessageHelper messageHelper = new MessageHelper();
            try
            {
                var commHelper = ObjectFactory.GetInstance<CommunicationHelper>();
                // The same copy-and-substitute step as in saving, but without the confirmation
                // dialog.
                var settingsToTest = this._SettingObject.CreateCopy();
                settingsToTest.Password = GetActualPassword();
                ValidationResult validationResult = ConfigurationSettingValidator.I.Validate<DatabaseConnectionSettings>(ConfigurationSetting.DatabaseConnection, settingsToTest);
                if (validationResult.IsSuccesful == false)
                {

                    messageHelper.ShowDetailedValidationResultMessage(validationResult, HostWindow);
                    return;
                }

                commHelper.DoActionWithProgress((pwnd) =>
                {
                    var communicationManager = ObjectFactory.GetInstance<CommunicationManager>();
                    communicationManager.TestDatabaseSettings(settingsToTest, (responseValidationResult) =>
                    {
                        // Closed before the message box is shown; a null window is tolerated.
                        if (pwnd != null)
                        {
                            pwnd.Close();
                        }
                        // The service's validation result is shown through the same helper used
                        // for a local validation failure.
                        messageHelper.ShowDetailedValidationResultMessage(responseValidationResult, HostWindow);
                    }, (errorResponse) =>
                    {
                        commHelper.HandleSpeechServiceErrorResponseOnSettingWindow(HostWindow, errorResponse, pwnd);
                    });

                }, HostWindow);
            }
            catch (Exception exception)
            {
                Trace.LogError(exception);
                messageHelper.ShowErrorMessage(exception.Message, HostWindow);
            }
        }
        #endregion

        #region Private methods

        private List<DatabaseAuthenticationOption> CreateAuthenticationTypeList()
        {
            // Builds a fresh list on each call, with Windows authentication first and SQL Server
            // authentication second; the view's choices follow this order.
            return new List<DatabaseAuthenticationOption>()
            {
                new DatabaseAuthenticationOption(DatabaseAuthenticationType.WindowsAuthentication,Properties.Resources.cbxItemWindowsAuthentication),
                new DatabaseAuthenticationOption(DatabaseAuthenticationType.SqlServerAuthentication,Properties.Resources.cbxItemSQLServerAuthentication)
            };
        }
        #endregion
    }
}
