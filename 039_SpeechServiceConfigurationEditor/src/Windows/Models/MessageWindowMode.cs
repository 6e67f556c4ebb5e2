/*
 * Selects whether a message window shows an error, information or warning.
 */
namespace SpeechServiceConfigurationEditor.Impl.Windows.Models
{
    public enum MessageWindowMode
    {
        Error,
        Info,
        Warning
    }
}
