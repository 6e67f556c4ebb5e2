/*
 * Code-behind for the accounts page that only loads the XAML, which holds the add-account button
 * and the account list.
 */
using System.Windows;
using System.Windows.Controls;


namespace SpeechServiceConfigurationEditor.Impl.EditorPages.Views
{
    /// <summary>
    /// Interaction logic for AccountsPage.xaml
    /// </summary>
    public partial class AccountsPage : UserControl
    {
        public AccountsPage()
        {
            InitializeComponent();
        }
    }
}
