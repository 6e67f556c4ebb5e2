/*
 * Wraps one language code for the recipient-language combo box and turns it into a display string
 * from the project resources each time it is read.
 */
using SpeechServiceConfigurationEditor.Impl.Properties;
using SpExec.Core.UI.Wpf.Mvvm.Foundation;
using SpExec.Core.UI.Wpf.Windows;
using System.Text;

namespace SpeechServiceConfigurationEditor.Impl.Windows.Models
{
    /// <summary>
    /// Describes a simple selection item for the communication language selection combo boxes.
    /// </summary>
    public class CommunicationLanguageOption
    {
        /// <summary>
        /// Holds the preferred communication language of the email recipient.
        /// </summary>
        public string PreferredEmailCommunicationLanguage { get; private set; }

        /// <summary>
        /// Holds the display name are to be shown on the selection item.
        /// </summary>
        public string LocalizedDisplayName
        {
            get
            {
                // The resource key is built from the code; for example, "fr" looks up
                // "CommunicationLanguage_fr". The lookup runs on every read with no caching, and
                // the code must not be null because ToString is called on it.
                var translation = Resources.ResourceManager.GetString("CommunicationLanguage_" + PreferredEmailCommunicationLanguage.ToString());
                // A missing resource produces visible placeholder text naming the key, rather than
                // an empty item in the list.
                if(translation == null)
                    translation = "Missing translation (CommunicationLanguage_" + PreferredEmailCommunicationLanguage.ToString() + ")";
                return translation;
            }
        }

        /// <summary>
        /// Constructs a new instance of the <see cref="CommunicationLanguageOption"/> class.
        /// </summary>
        /// <param name="preferredCommunicationLanguage">The preferred communication language of the email recipient.</param>
        public CommunicationLanguageOption(string preferredCommunicationLanguage)
        {
            // The code is fixed here and the setter is private, so an option always stands for the
            // same language.
            PreferredEmailCommunicationLanguage = preferredCommunicationLanguage;
        }
    }
}
