using System.Windows.Forms;

namespace Zentevik.GALNENIA.SpeechExec.Dictation.Controls
{
    /// <summary>
    /// The host's control for exchanging a dictation's metadata (importing master data into its properties), which
    /// the host hands to the SpeechKit editor for its dictation properties panel. The sources hold nothing of what it
    /// shows: an empty control.
    /// </summary>
    public class MetadataExchangeControl : UserControl
    {
    }
}
