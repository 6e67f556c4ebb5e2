/*
 * Opens a dialog that adds a new online dictation account or edits an existing one, depending on
 * the mode passed in. The constructor builds a SpeechLiveAccountVM over a new or copied account
 * and makes it the DataContext. It then builds the XAML tree and sets the control's mode, title
 * and password handler. The password box is not bound, so the view model pulls the password
 * through RequestPasswordFromWindow, and each password change validates a trial copy. OnClosing
 * removes both handlers.
 */
using SpeechService.Common.Settings;
using SpeechServiceConfigurationEditor.Impl.Properties;
using SpeechServiceConfigurationEditor.Impl.Settings.EventHandling;
using SpeechServiceConfigurationEditor.Impl.Settings.ViewModels;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using System;
using System.Windows;
using System.Windows.Controls;
using SpeechService.Common.Settings.Extensions;
using SpExec.Core.UI.Wpf.Windows;

namespace SpeechServiceConfigurationEditor.Impl.Windows
{
    /// <summary>
    /// Interaction logic for AddOrEditSpeechLiveAccountWindow.xaml
    /// </summary>
    public partial class AddOrEditSpeechLiveAccountWindow : WndBase
    {
        /******************************************** Private attributes ********************************************/
        private SpeechLiveAccountVM _SpeechLiveAccountVM;





        /******************************************** Public properties ********************************************/
        public SettingWindowResult<SpeechLiveAccount> Result
        {
            // Reads straight from the view model, so it reflects whatever the view model holds at
            // the moment it is read.
            get
            {
                return _SpeechLiveAccountVM.Result;
            }

        }





        /******************************************** Constructor ********************************************/
        /// <summary>
        /// Creates an instance of <see cref="AddOrEditSpeechLiveAccountWindow"/>.
        /// </summary>
        /// <param name="mode">the mode in which the window should be created</param>
        /// <param name="speechLiveAccount">the SpeechLiveAccount that should be edited (can be null if new SL account should be added)</param>
        public AddOrEditSpeechLiveAccountWindow(SpeechLiveAccountWindowMode mode, SpeechLiveAccount speechLiveAccount = null)
        {
            // The view model must exist before InitializeComponent so bindings find their
            // DataContext. SetUIMode must run after it because it uses
            // ucAddOrEditSpeechLiveAccount, which InitializeComponent creates.
            CreateAndSetViewModel(mode, speechLiveAccount);
            InitializeComponent();
            SetUIMode(mode, speechLiveAccount);
        }


        private void CreateAndSetViewModel(SpeechLiveAccountWindowMode mode, SpeechLiveAccount speechLiveAccount)
        {
            // ViewModel/DataContext
            if (mode == SpeechLiveAccountWindowMode.AddNew)
            {
                // In AddNew mode the speechLiveAccount argument is ignored and the view model
                // starts from a newly constructed account.
                _SpeechLiveAccountVM = new SpeechLiveAccountVM(new SpeechLiveAccount(), this);

                DataContext = _SpeechLiveAccountVM;
            }
            else if (mode == SpeechLiveAccountWindowMode.EditExisting)
            {
                if(speechLiveAccount == null)
                {
                    throw new NotSupportedException("Opening AddOrEditSpeechLiveAccountWindow in edit mode requires a SpeechLiveAccount as parameter");
                }

                // The view model gets the object returned by CreateCopy rather than the caller's
                // account.
                _SpeechLiveAccountVM = new SpeechLiveAccountVM(speechLiveAccount.CreateCopy(), this);

                DataContext = _SpeechLiveAccountVM;
            }


            // PasswordBox.Password is not a dependency property and cannot be bound, so the
            // handler below supplies the password whenever the view model asks for it.
            _SpeechLiveAccountVM.RequestPasswordFromWindow += _SpeechLiveAccountVM_RequestPasswordFromWindow;
        }


        private void TbPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Each keystroke validates a copy of the view model's setting object with the typed
            // password set, so the password is checked without being written into the view model's
            // own object.
            SpeechLiveAccount sl = _SpeechLiveAccountVM.GetSettingObject().CreateCopy();
            sl.Password = ucAddOrEditSpeechLiveAccount.tbPassword.Password;

            _SpeechLiveAccountVM.ValidateFieldsAndDisplayErrorIfNeeded(sl);
        }


        private void _SpeechLiveAccountVM_RequestPasswordFromWindow(object sender, RequestPasswordFromWindowEventArgs eventArgs)
        {
            eventArgs.Password = ucAddOrEditSpeechLiveAccount.tbPassword.Password;
        }


        private void SetUIMode(SpeechLiveAccountWindowMode mode, SpeechLiveAccount speechLiveAccount)
        {
            // Only EditExisting sets ChangeExistingMode; AddNew leaves it false.
            ucAddOrEditSpeechLiveAccount.ChangeExistingMode = (mode == SpeechLiveAccountWindowMode.EditExisting ? true : false);

            this.Title = (mode == SpeechLiveAccountWindowMode.EditExisting ? Properties.Resources.lbEditSpeechLiveAccount : Properties.Resources.lbAddSpeechLiveAccount);

            ucAddOrEditSpeechLiveAccount.tbPassword.PasswordChanged += TbPassword_PasswordChanged;
        }


        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Exceptions from removing either handler are swallowed, so closing always reaches
            // base.OnClosing.
            try { _SpeechLiveAccountVM.RequestPasswordFromWindow -= _SpeechLiveAccountVM_RequestPasswordFromWindow; }
            catch { }

            try { ucAddOrEditSpeechLiveAccount.tbPassword.PasswordChanged -= TbPassword_PasswordChanged; }
            catch { }

            base.OnClosing(e);
        }


    }
}
