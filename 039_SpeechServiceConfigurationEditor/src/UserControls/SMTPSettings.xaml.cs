/*
 * Loads the mail server form from XAML, then stores its PasswordBox in pwBox; this must follow
 * InitializeComponent, which creates tbPassword.
 */
using System.Windows;
using System.Windows.Controls;

namespace SpeechServiceConfigurationEditor.Impl.UserControls
{
	/// <summary>
	/// Interaction logic for SMTPSettings.xaml
	/// </summary>
	public partial class SMTPSettings
	{
		public SMTPSettings()
        {
            InitializeComponent();
            this.pwBox = tbPassword;
        }
	}
}
