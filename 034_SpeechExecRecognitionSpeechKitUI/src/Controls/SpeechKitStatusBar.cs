using SpeechExec.Recognition.SpeechMagic.UI.Controls;

namespace SpeechExec.Recognition.SpeechKit.UI.Controls
{
    /// <summary>
    /// The status bar of the SpeechKit editor, the SpeechMagic editor's: state, profile, saving for recovery, zoom.
    /// </summary>
    internal class SpeechKitStatusBar : SpeechMagicStatusBar
    {
    }
}
