/*
 * Contract for a configuration editor page: it shares a readable and writable settings view model
 * and exposes its page identifier, display title and help ID.
 */
using SpeechServiceConfigurationEditor.Impl.EditorPages;
using SpeechServiceConfigurationEditor.Impl.Settings;

namespace SpeechServiceConfigurationEditor.Impl.Interfaces
{
    public interface IESSConfigurationPage
    {
        ESSConfigurationSettingsVM ESSSettings
        {
            get;
            set;
        }

        PageID ID
        {
            get;
        }

        string Title
        {
            get;
        }

        int HelpID
        {
            get;
        }
    }
}
