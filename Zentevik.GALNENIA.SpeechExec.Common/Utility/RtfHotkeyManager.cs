using System.Collections.Generic;
using System.Windows.Forms;

namespace Zentevik.GALNENIA.SpeechExec.Common.Utility
{
    /// <summary>
    /// The shortcuts of the text editors that the settings can't change: the key that runs an editor command (by the
    /// RtfCommand's name) together with the control key.
    /// </summary>
    public static class RtfHotkeyManager
    {
        private static readonly Dictionary<string, Keys> HardCodedShortCuts = new Dictionary<string, Keys>
        {
            { "Print", Keys.P },
            { "Find", Keys.F }
        };

        /// <returns>The key, or Keys.None for a command without a hard-coded shortcut.</returns>
        public static Keys GetHardCodedShortCut(string rtfCommand)
        {
            Keys key;
            return HardCodedShortCuts.TryGetValue(rtfCommand, out key) ? key : Keys.None;
        }
    }
}
