/*
 * Serves two places. As an item on the accounts page it opens the edit window and asks for
 * confirmation before disconnecting; as the window's view model it checks and connects the account
 * being added or edited. Setting ID or Login rechecks a copy of the account that carries the
 * window's password, so each field's error follows the typing. Connect sends that copy to the
 * service behind a progress window and, on success, leaves the connected account in Result. Edit
 * and Disconnect do no service work themselves: they report the account through
 * UpdateSpeechLiveAccount or DisconnectSpeechLiveAccount.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using SpeechService.Common.Communication;
using SpeechService.Common.Enums;
using SpeechService.Common.Settings;
using SpeechService.Common.Settings.Extensions;
using SpeechService.Common.Settings.Validation;
using SpeechServiceConfigurationEditor.Impl.Helpers;
using SpeechServiceConfigurationEditor.Impl.Windows;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;

namespace SpeechServiceConfigurationEditor.Impl.Settings.ViewModels
{
    /// <summary>
    /// An online dictation account: an item of the accounts page (edit, disconnect) and the view model of the window
    /// that adds or edits one (connect, cancel). Each field shows the first check of it that fails.
    /// </summary>
    public class SpeechLiveAccountVM : ESSControlWithPasswordFieldVM<SpeechLiveAccount>
    {
        /// <summary>
        /// Subscribers receive the account to disconnect or the modified one that replaces it.
        /// </summary>
        public event Action<SpeechLiveAccount> DisconnectSpeechLiveAccount;
        public event Action<SpeechLiveAccount> UpdateSpeechLiveAccount;
        /// <summary>
        /// A field so the success handler can fill it in by ref; it stays null until a connect
        /// succeeds.
        /// </summary>
        public SettingWindowResult<SpeechLiveAccount> Result;

        public ICommand ConnectCommand { get; private set; }
        public ICommand CancelCommand { get; private set; }
        public ICommand EditCommand { get; private set; }
        public ICommand DisconnectCommand { get; private set; }

        public string ID
        {
            get { return _SettingObject.ID; }
            set
            {
                // Null and unchanged values are ignored, so no change is raised and no check runs
                // for them.
                if (value != null && _SettingObject.ID != value)
                {
                    _SettingObject.ID = value;
                    RaisePropertyChanged(new PropertyChangedEventArgs(nameof(ID)));
                    ValidateFieldsAndDisplayErrorIfNeeded(CopyWithActualPassword());
                }
            }
        }

        public string Login
        {
            get { return _SettingObject.Login; }
            set
            {
                if (value != null && _SettingObject.Login != value)
                {
                    _SettingObject.Login = value;
                    RaisePropertyChanged(new PropertyChangedEventArgs(nameof(Login)));
                    ValidateFieldsAndDisplayErrorIfNeeded(CopyWithActualPassword());
                }
            }
        }

        public SpeechLiveAccountVM(SpeechLiveAccount account, Window hostWindow)
            : base(account, hostWindow)
        {
        }

        internal override void InitializeRelayCommands()
        {
            ConnectCommand = new RelayCommand(Connect);
            CancelCommand = new RelayCommand(CloseWindow);
            EditCommand = new RelayCommand(Edit);
            DisconnectCommand = new RelayCommand(Disconnect);
        }

        /// <summary>
        /// Shows by each field (ID, Login, Password) the first of its checks that fails; true when none fails.
        /// </summary>
        public bool ValidateFieldsAndDisplayErrorIfNeeded(SpeechLiveAccount account)
        {
            ValidationResult result = ConfigurationSettingValidator.I.Validate(ConfigurationSetting.SpeechLiveAccount, account);
            var messageHelper = new MessageHelper();
            // nameof(account.Password) is just Password, so all three names match the part that
            // follows SpeechLiveAccount in the step codes.
            foreach (string field in new[] { nameof(ID), nameof(Login), nameof(account.Password) })
            {
                // A step belongs to a field when its code's name starts with SpeechLiveAccount
                // plus the field name, for example SpeechLiveAccountLogin for Login; of several
                // failed steps, the first in the result's order is shown.
                var failedStep = result.ValidationStepResults.FirstOrDefault(step => step.ValidationStepResult == ValidationStepResult.Failed
                    && step.ValidationStepCode.ToString().StartsWith(nameof(SpeechLiveAccount) + field));
                if (failedStep != null)
                    SetError(field, messageHelper.GetLocalizedStringForValidationStepCode(failedStep.ValidationStepCode));
                else
                    ClearError(field);
            }
            // This is the overall result, which can be false even when none of the three fields
            // shows an error, if a failed step's code matches none of them.
            return result.IsSuccesful;
        }

        private SpeechLiveAccount CopyWithActualPassword()
        {
            SpeechLiveAccount account = _SettingObject.CreateCopy();
            account.Password = GetActualPassword();
            return account;
        }

        private void Connect()
        {
            Trace.LogEnter(nameof(SpeechLiveAccountVM), nameof(Connect));
            var messageHelper = new MessageHelper();
            try
            {
                // The fields are checked again here, since the password box can change without any
                // setter running.
                SpeechLiveAccount account = CopyWithActualPassword();
                if (!ValidateFieldsAndDisplayErrorIfNeeded(account))
                    return;

                var commHelper = ObjectFactory.GetInstance<CommunicationHelper>();
                commHelper.DoActionWithProgress((pwnd) =>
                {
                    ObjectFactory.GetInstance<CommunicationManager>().ConnectSpeechLiveAccount(account,
                        (connectedAccount) => commHelper.HandleSuccessResponseOnSettingWindow<SpeechLiveAccount>(HostWindow, connectedAccount, ref Result, pwnd),
                        (errorResponse) => commHelper.HandleSpeechServiceErrorResponseOnSettingWindow(HostWindow, errorResponse, pwnd));
                }, HostWindow);
            }
            catch (Exception exception)
            {
                Trace.LogError(exception);
                messageHelper.ShowErrorMessage(exception.Message, HostWindow);
            }
        }

        private void Edit()
        {
            Trace.LogEnter(nameof(SpeechLiveAccountVM), nameof(Edit));
            // The window gets this item's own account object, not a copy; subscribers hear of the
            // change only when the window reports a successful exchange with the service.
            var window = new AddOrEditSpeechLiveAccountWindow(SpeechLiveAccountWindowMode.EditExisting, _SettingObject);
            window.ShowDialog(HostWindow);
            if (window.Result != null && window.Result.CommunicationSuccessful)
                UpdateSpeechLiveAccount?.Invoke(window.Result.NewOrModifiedSettingObject);
        }

        private void Disconnect()
        {
            Trace.LogEnter(nameof(SpeechLiveAccountVM), nameof(Disconnect));
            var confirmation = new SimpleMessageWindow(MessageWindowMode.Warning, Properties.Resources.lbSpeechLiveAccountDisconnectWarningText,
                SimpleMessageWindowButtons.PositiveAndNegativeButtons, Properties.Resources.lbYesDisconnect, Properties.Resources.btnCaptionCancel);
            confirmation.ShowDialog(HostWindow);
            // Only a true dialog result disconnects; any other way of closing the confirmation
            // leaves the account as it is.
            if (confirmation.DialogResult == true)
                DisconnectSpeechLiveAccount?.Invoke(_SettingObject);
        }
    }
}
