using System.Windows;
using SpExec.Core.UI.Wpf.Mvvm.Validation;

namespace SpeechServiceConfigurationEditor.Impl.Settings.ViewModels
{
    /// <summary>
    /// Base of the view models that edit one settings object in a window, the host window: it owns the messages and
    /// progress windows that they show, and CloseWindow closes it.
    /// </summary>
    public abstract class ESSControlVMBase<T> : ValidationObservableObject
    {
        protected T _SettingObject;

        protected ESSControlVMBase(T settingObject, Window hostWindow)
        {
            _SettingObject = settingObject;
            HostWindow = hostWindow;
            InitializeRelayCommands();
        }

        public Window HostWindow { get; private set; }

        public T GetSettingObject()
        {
            return _SettingObject;
        }

        internal abstract void InitializeRelayCommands();

        protected void CloseWindow()
        {
            HostWindow?.Close();
        }
    }
}
