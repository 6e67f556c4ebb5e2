/*
 * Defines the service settings page, with a localized title, help number 1, a named icon, and
 * visibility that follows the shared settings flag for this page.
 */
using SpeechServiceConfigurationEditor.Impl.Properties;
using SpeechServiceConfigurationEditor.Impl.Settings;

namespace SpeechServiceConfigurationEditor.Impl.EditorPages.ViewModels
{
    public class ServiceSettingsPageVM : ESSConfigurationPageVMBase
    {
        public override string Title => Resources.lbServiceSettings;

        public override int HelpID => 1;

        /// <summary>
        /// This is computed from the shared settings on every read, so it always returns the flag's
        /// current value.
        /// </summary>
        public override bool IsVisible => ESSSettings.IsServiceSettingsPageEnabled;

        public override string ImageSource => "ico_service_settings";

        public override PageID ID => PageID.SERVICE_SETTINGS_PAGE;

        public ServiceSettingsPageVM(ESSConfigurationSettingsVM settings) : base(settings)
        {
        }
    }
}
