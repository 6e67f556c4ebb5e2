/*
 * Pairs an authentication type with the text shown for it. Both are set once in the constructor
 * and only read afterwards, so the combo box shows DisplayName while code reads
 * AuthenticationType.
 */
using SpeechService.Common.Enums;

namespace SpeechServiceConfigurationEditor.Impl.Settings.Models
{
    /// <summary>
    /// An item of the database authentication combo box.
    /// </summary>
    public class DatabaseAuthenticationOption
    {
        public DatabaseAuthenticationOption(DatabaseAuthenticationType authenticationType, string displayName)
        {
            AuthenticationType = authenticationType;
            DisplayName = displayName;
        }

        public DatabaseAuthenticationType AuthenticationType { get; private set; }

        public string DisplayName { get; private set; }
    }
}
