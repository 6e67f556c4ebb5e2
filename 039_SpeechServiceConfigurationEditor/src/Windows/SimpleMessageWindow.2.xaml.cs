/*
 * Chooses between a single OK button and a positive/negative button pair.
 */
using System.Windows;

namespace SpeechServiceConfigurationEditor.Impl.Windows
{
    public enum SimpleMessageWindowButtons
    {
        OnlyOkButton,
        PositiveAndNegativeButtons
    }
}
