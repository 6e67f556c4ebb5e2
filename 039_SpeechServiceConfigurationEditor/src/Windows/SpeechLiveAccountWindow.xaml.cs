/*
 * Separates adding a new account from editing an existing one.
 */
using System.Windows;

namespace SpeechServiceConfigurationEditor.Impl.Windows
{
    public enum SpeechLiveAccountWindowMode
    {
        AddNew,
        EditExisting
    }
}
