/*
 * Shows a dialog whose view model wraps a new, empty admin e-mail recipient; the window passes
 * itself to that view model and hands the view model's result to the caller.
 */
using System.Windows;
using System.Windows.Controls;
using SpExec.Core.UI.Wpf.Windows;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpeechServiceConfigurationEditor.Impl.Windows.ViewModels;
using SpeechService.Common.Settings;

namespace SpeechServiceConfigurationEditor.Impl.Windows
{
    /// <summary>
    /// Interaction logic for AddNewAdminEmailWindow.xaml
    /// </summary>
    public partial class AddNewAdminEmailWindow : WndBase
    {
        AddNewAdminEmailVM _AddNewAdminEmailVM;

        public SettingWindowResult<AdminEmailRecipient> Result
        {
            get
            {
                return this._AddNewAdminEmailVM.Result;
            }
        }

        public AddNewAdminEmailWindow()
        {
            this._AddNewAdminEmailVM = new AddNewAdminEmailVM(new AdminEmailRecipient(), this);

            // Set before InitializeComponent so that bindings in the markup find the view model
            // when the elements are created.
            this.DataContext = this._AddNewAdminEmailVM;

            this.InitializeComponent();
        }
    }
}
