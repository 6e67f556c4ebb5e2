/*
 * Code-behind for the e-mail notifications page that only loads the XAML with its notification,
 * SMTP and recipient controls.
 */
using System.Windows;
using System.Windows.Controls;

namespace SpeechServiceConfigurationEditor.Impl.EditorPages.Views
{
    /// <summary>
    /// Interaction logic for EmailNotificationsPage.xaml
    /// </summary>
    public partial class EmailNotificationsPage : UserControl
    {
        public EmailNotificationsPage()
        {
            InitializeComponent();
        }
    }
}
