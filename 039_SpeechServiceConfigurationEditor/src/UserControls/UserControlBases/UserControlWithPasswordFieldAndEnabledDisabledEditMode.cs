using System.Windows;
using System.Windows.Controls;
using SpeechService.Common.Settings;

namespace SpeechServiceConfigurationEditor.Impl.UserControls.UserControlBases
{
    /// <summary>
    /// Base of the settings controls with a password box (pwBox). Where the service keeps a password
    /// (IsPasswordFilledIn) the box shows the service's placeholder, which the box drops when it gets the focus, for a
    /// new password; left alone, the placeholder goes back to the service, which then keeps its password. The control
    /// is edited where it is enabled (the settings windows) and only shown where it is not (the pages).
    /// </summary>
    public class UserControlWithPasswordFieldAndEnabledDisabledEditMode : UserControl
    {
        public static readonly DependencyProperty IsPasswordFilledInProperty =
            DependencyProperty.Register("IsPasswordFilledIn", typeof(bool), typeof(UserControlWithPasswordFieldAndEnabledDisabledEditMode),
                new PropertyMetadata(false, (control, e) => ((UserControlWithPasswordFieldAndEnabledDisabledEditMode)control).ShowPasswordPlaceholder((bool)e.NewValue)));

        protected PasswordBox pwBox;

        public bool IsPasswordFilledIn
        {
            get { return (bool)GetValue(IsPasswordFilledInProperty); }
            set { SetValue(IsPasswordFilledInProperty, value); }
        }

        protected void tbPassword_GotFocus(object sender, RoutedEventArgs e)
        {
            if (pwBox.Password == SpeechServiceConfiguration.PasswordPlaceholder)
                pwBox.Clear();
        }

        private void ShowPasswordPlaceholder(bool isPasswordFilledIn)
        {
            if (pwBox != null && isPasswordFilledIn)
                pwBox.Password = SpeechServiceConfiguration.PasswordPlaceholder;
        }
    }
}
