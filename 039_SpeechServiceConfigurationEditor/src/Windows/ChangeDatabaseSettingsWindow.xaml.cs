/*
 * Opens a dialog that edits the database connection through a DatabaseConnectionVM. The view model
 * is built on a copy of the given settings plus the app pool identity account name, which is
 * passed through unchanged. The view model gets the password by raising RequestPasswordFromWindow,
 * which is answered from the user control's password box. Result exposes the view model's outcome.
 */
using SpeechService.Common.Settings;
using SpeechService.Common.Settings.Extensions;
using SpeechServiceConfigurationEditor.Impl.Settings.EventHandling;
using SpeechServiceConfigurationEditor.Impl.Settings.ViewModels;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpExec.Core.UI.Wpf.Windows;
using System.Windows;
using System.Windows.Controls;

namespace SpeechServiceConfigurationEditor.Impl.Windows
{
    /// <summary>
    /// Interaction logic for ChangeDatabaseSettingsWindow.xaml
    /// </summary>
    public partial class ChangeDatabaseSettingsWindow : WndBase
    {
        private DatabaseConnectionVM _DatabaseConnectionSettingsVM;

        public SettingWindowResult<DatabaseConnectionSettings> Result
        {
            get
            {
                return _DatabaseConnectionSettingsVM.Result;
            }

        }


        public ChangeDatabaseSettingsWindow(DatabaseConnectionSettings databaseConnectionSettings, string appPoolIdentityAcc)
        {
            // The view model is created and subscribed before InitializeComponent so the
            // DataContext is in place when bindings resolve. The handler reads
            // ucDatabaseConnectionSettings, so the event must not be raised before
            // InitializeComponent has run.
            _DatabaseConnectionSettingsVM = new DatabaseConnectionVM(databaseConnectionSettings.CreateCopy(), appPoolIdentityAcc, this);
            _DatabaseConnectionSettingsVM.RequestPasswordFromWindow += _DatabaseConnectionSettingsVM_RequestPasswordFromWindow;

            DataContext = _DatabaseConnectionSettingsVM;

            InitializeComponent();
        }

        private void _DatabaseConnectionSettingsVM_RequestPasswordFromWindow(object sender, RequestPasswordFromWindowEventArgs eventArgs)
        {
            eventArgs.Password = ucDatabaseConnectionSettings.tbPassword.Password;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // A failure while unsubscribing is ignored so that base.OnClosing still runs.
                _DatabaseConnectionSettingsVM.RequestPasswordFromWindow -= _DatabaseConnectionSettingsVM_RequestPasswordFromWindow;
            }
            catch { }

            base.OnClosing(e);
        }
    }
}
