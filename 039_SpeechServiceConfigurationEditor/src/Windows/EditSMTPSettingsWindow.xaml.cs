/*
 * Opens a dialog that edits outgoing mail server settings through an SMTPSettingsVM built on a
 * copy of the given settings. The password box is read only when the view model raises
 * RequestPasswordFromWindow. Result returns the view model's outcome as the view model holds it.
 */
using SpeechService.Common.Settings;
using SpeechService.Common.Settings.Extensions;
using SpeechServiceConfigurationEditor.Impl.Settings.EventHandling;
using SpeechServiceConfigurationEditor.Impl.Settings.ViewModels;
using SpeechServiceConfigurationEditor.Impl.UserControls;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpExec.Core.UI.Wpf.Windows;
using System.Windows;
using System.Windows.Controls;

namespace SpeechServiceConfigurationEditor.Impl.Windows
{
    /// <summary>
    /// Interaction logic for EditSMTPSettingsWindow.xaml
    /// </summary>
    public partial class EditSMTPSettingsWindow : WndBase
    {
        private SMTPSettingsVM _SMTPSettingsVM;

        public SettingWindowResult<SMTPServerSettings> Result
        {
            get
            {
                return _SMTPSettingsVM.Result;
            }

        }


        public EditSMTPSettingsWindow(SMTPServerSettings smtpSettings)
        {
            _SMTPSettingsVM = new SMTPSettingsVM(smtpSettings.CreateCopy(), this);
            // The subscription happens before InitializeComponent, so the event must not be raised
            // until ucEditSMTPSettings exists, because the handler reads its password box.
            _SMTPSettingsVM.RequestPasswordFromWindow += _SMTPSettingsVM_RequestPasswordFromWindow;

            DataContext = _SMTPSettingsVM;

            InitializeComponent();
        }

        private void _SMTPSettingsVM_RequestPasswordFromWindow(object sender, RequestPasswordFromWindowEventArgs eventArgs)
        {
            eventArgs.Password = ucEditSMTPSettings.tbPassword.Password;
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Any exception from unsubscribing is discarded, so closing continues into
                // base.OnClosing.
                _SMTPSettingsVM.RequestPasswordFromWindow -= _SMTPSettingsVM_RequestPasswordFromWindow;
            }
            catch { }

            base.OnClosing(e);
        }
    }
}
