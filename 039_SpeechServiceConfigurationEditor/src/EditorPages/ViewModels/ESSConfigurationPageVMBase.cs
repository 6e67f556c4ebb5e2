/*
 * Gives every editor page the shared settings view model it receives at construction, while each
 * subclass supplies its own title, ID, icon, help number and visibility. Callers can raise one
 * change notification, named by the settings view model, when page visibility must be read again.
 */
using SpeechServiceConfigurationEditor.Impl.Interfaces;
using SpeechServiceConfigurationEditor.Impl.Settings;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using System.ComponentModel;

namespace SpeechServiceConfigurationEditor.Impl.EditorPages.ViewModels
{
    public abstract class ESSConfigurationPageVMBase : ObservableObject, IESSConfigurationPage
    {
        public ESSConfigurationSettingsVM ESSSettings { get; set; }

        private bool isEnabled;

        public abstract string Title { get; }

        public abstract PageID ID { get; }

        public abstract string ImageSource { get; }

        public abstract int HelpID { get; }

        public abstract bool IsVisible { get; }

        public bool IsSelectedPage { get; set; }

        public ESSConfigurationPageVMBase(ESSConfigurationSettingsVM settings)
        {
            ESSSettings = settings;
        }

        /// <summary>
        /// This function update settings panel
        /// </summary>
        public void RaiseIsEnabledChangedEvent()
        {
            // The event carries a property name defined on ESSConfigurationSettingsVM, not a
            // property of this class, so any listener watching that name will re-evaluate page
            // visibility.
            RaisePropertyChanged(new PropertyChangedEventArgs(ESSConfigurationSettingsVM.ESS_PAGE_GLOBAL_IS_VISIBLE_PROPERTY_NAME));
        }
    }
}
