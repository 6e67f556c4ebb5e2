/*
 * Presents the SpeechLive accounts stored in an AccountSettings object as a list of per-account
 * view models, and handles adding and disconnecting accounts. The list is built from
 * _SettingObject.SpeechLiveAccounts, and each item's disconnect and update events are wired back
 * into this class. Adding opens a modal dialog and, like an account update, ends by raising
 * UpdateESSSettings. Disconnecting calls the speech service behind a progress window; on success
 * it removes the account from the settings, rebuilds the list and raises NumberOfAccountsChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using SpeechService.Common.Communication.Responses;
using SpeechService.Common.Enums;
using SpeechService.Common.Settings;
using SpeechServiceConfigurationEditor.Impl.Helpers;
using SpeechServiceConfigurationEditor.Impl.Windows;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using Zentevik.GALNENIA.SpeechExec;
using Zentevik.GALNENIA.SpeechExec.Core;

namespace SpeechServiceConfigurationEditor.Impl.Settings.ViewModels
{
    public class AccountsSettingsVM : ESSControlVMBase<AccountSettings>
    {
        #region Fields

        /// <summary>
        /// Backing field for Accounts; it holds view models rebuilt from the settings list, not the
        /// settings objects themselves.
        /// </summary>
        private List<SpeechLiveAccountVM> accounts;

        #endregion
      
        #region Events
        /// <summary>
        /// Raised after an account was added or updated with a successful service call; Accounts
        /// itself is not rebuilt on these paths.
        /// </summary>
        public event Action UpdateESSSettings;
        #endregion

        #region Properties

        public ICommand AddNewAccountCommand { get; set; }


        /// <summary>List of accounts.</summary>
        public List<SpeechLiveAccountVM> Accounts
        {
            get { return this.accounts; }
            set
            {
                this.accounts = value;
                // IsAddNewAccountAllowed is derived from the list, so replacing the list must also
                // notify that property.
                this.RaisePropertyChanged(new PropertyChangedEventArgs("Accounts"));
                this.RaisePropertyChanged(new PropertyChangedEventArgs("IsAddNewAccountAllowed"));
            }
        }
      
        #endregion

        /// <summary>
        /// Raised only after a disconnect succeeded on the service and the account was found and
        /// removed locally.
        /// </summary>
        public event Action NumberOfAccountsChanged;

        public bool IsAddNewAccountAllowed
        {
            get
            {
                // True only while the list is empty: with 0 accounts, 0 < 1 allows adding; with 1
                // or more, adding is blocked.
                return Accounts.Count < 1;
            }
        }
        #region Constructor

        public AccountsSettingsVM(AccountSettings settings, System.Windows.Window hostWindow)
            : base(settings, hostWindow)
        {
            // The list is built once here; afterwards it changes only when RemoveAccount rebuilds
            // it.
            this.Accounts = CreateAccountsListForView(this._SettingObject.SpeechLiveAccounts);
        }
        #endregion

        #region Overriden methods
        internal override void InitializeRelayCommands()
        {
            this.AddNewAccountCommand = new RelayCommand(AddNewAccount);
        }
        #endregion
    

        #region Command Handlers

        private void AddNewAccount()
        {
            Trace.LogEnter("AccountsSettingsVM", "AddNewAccount");
            // Checked again here, so the command does nothing when an account already exists,
            // whatever the button state.
            if (IsAddNewAccountAllowed)
            {
                AddOrEditSpeechLiveAccountWindow addNewAccountWindow = new AddOrEditSpeechLiveAccountWindow(SpeechLiveAccountWindowMode.AddNew, null);
                addNewAccountWindow.ShowDialog(HostWindow);
                // A null Result or a failed communication ends the command without notifying
                // anyone.
                if (addNewAccountWindow.Result != null && addNewAccountWindow.Result.CommunicationSuccessful)
                {
                    if (UpdateESSSettings != null) UpdateESSSettings();
                }
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Returns a new list on every call, and an empty one when the settings list is null, so
        /// this method never yields null.
        /// </summary>
        private List<SpeechLiveAccountVM> CreateAccountsListForView(List<SpeechLiveAccount> speechLiveAccounts)
        {
            List<SpeechLiveAccountVM> accounts = new List<SpeechLiveAccountVM>();
            if (speechLiveAccounts != null)
            {
                foreach (SpeechLiveAccount account in speechLiveAccounts)
                {
                    var VM=new SpeechLiveAccountVM(account, HostWindow);
                    // Each item's events call back into this view model;
                    // DisconnectSpeechLiveAccount leads to the service call in DisconnectAccount.
                    VM.DisconnectSpeechLiveAccount += DisconnectAccount;
                    VM.UpdateSpeechLiveAccount += UpdateSpeechLiveAccount;
                    accounts.Add(VM);
                }
            }
            return accounts;
        }

        /// <summary>Method to update existing SpeechLive account.</summary>
        private void UpdateSpeechLiveAccount(SpeechLiveAccount account)
        {
            Trace.LogEnter("AccountsSettingsVM", "UpdateSpeechLiveAccount");
            if (UpdateESSSettings != null) UpdateESSSettings();
        }

        /// <summary>Method to remove SpeechLive account. This methods removes account from the list of SpeechLive accounts.</summary>
        private void RemoveAccount(SpeechLiveAccount account)
        {
            Trace.LogEnter("AccountsSettingsVM", "RemoveAccount");
            // Matches by ID, not by reference, and removes only the first match; if no stored
            // account has that ID, nothing changes and no event is raised.
            SpeechLiveAccount accToRemove = this._SettingObject.SpeechLiveAccounts.FirstOrDefault(x => x.ID == account.ID);
            if (accToRemove != null)
            {
                this._SettingObject.SpeechLiveAccounts.Remove(accToRemove);
                // Rebuilt from the settings so the view and the stored list stay in step; the
                // setter also re-evaluates IsAddNewAccountAllowed, which becomes true once the
                // list is empty.
                this.Accounts = CreateAccountsListForView(this._SettingObject.SpeechLiveAccounts);
                NumberOfAccountsChanged?.Invoke();
            }
        }

        private void DisconnectAccount(SpeechLiveAccount account)
        {
            Trace.LogEnter("AccountsSettingsVM", "DisconnectAccount");
            MessageHelper messageHelper = new MessageHelper();
            try
            {
                var commHelper = ObjectFactory.GetInstance<CommunicationHelper>();
                // The account is removed locally only inside the success callback, so a service
                // error leaves both the settings and the view unchanged.
                commHelper.DoActionWithProgress((pwnd) =>
                {
                    var communicationManager = ObjectFactory.GetInstance<SpeechService.Common.Communication.CommunicationManager>();
                    communicationManager.DisconnectSpeechLiveAccount(account, (emptyResponseDontUse) =>
                    {
                        // Removal and the count event happen before the progress window is closed.
                        RemoveAccount(account);
                        if (pwnd != null) pwnd.Close();
                    }, (errorResponse) =>
                       {
                           if (pwnd != null) pwnd.Close();
                           messageHelper.ShowRelevantErrorMessageFromSpeechServiceErrorResponse(errorResponse, HostWindow);
                       });

                }, HostWindow);

            }
            catch (Exception exception)
            {
                // Handles exceptions raised out of the helper calls, separately from the service
                // error callback above.
                Trace.LogError(exception);
                messageHelper.ShowErrorMessage(exception.Message, HostWindow);
            }
        }
        #endregion
    }
}
