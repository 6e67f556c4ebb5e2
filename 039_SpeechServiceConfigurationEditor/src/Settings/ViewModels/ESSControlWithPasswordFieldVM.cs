using System;
using System.Windows;
using SpeechService.Common.Settings;
using SpeechServiceConfigurationEditor.Impl.Settings.EventHandling;

namespace SpeechServiceConfigurationEditor.Impl.Settings.ViewModels
{
    /// <summary>
    /// Base of the view models whose window has a password box: they ask the window for its password when they need it.
    /// </summary>
    public abstract class ESSControlWithPasswordFieldVM<T> : ESSControlVMBase<T>
    {
        protected ESSControlWithPasswordFieldVM(T settingObject, Window hostWindow)
            : base(settingObject, hostWindow)
        {
        }

        public event EventHandler<RequestPasswordFromWindowEventArgs> RequestPasswordFromWindow;

        /// <summary>
        /// The password that the window's password box holds (the service's placeholder while the user left it as it was).
        /// </summary>
        protected string GetActualPassword()
        {
            var eventArgs = new RequestPasswordFromWindowEventArgs();
            RequestPasswordFromWindow?.Invoke(this, eventArgs);
            return eventArgs.Password;
        }

        /// <summary>
        /// True when the password is the service's placeholder, i.e. the service keeps a password.
        /// </summary>
        protected bool IsPasswordFilledInWithPlaceholderStrig(string password)
        {
            return password == SpeechServiceConfiguration.PasswordPlaceholder;
        }
    }
}
