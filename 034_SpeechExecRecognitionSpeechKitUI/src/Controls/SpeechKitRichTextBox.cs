using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.SpeechMagic.UI.Controls;
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.Controls
{
    /// <summary>
    /// The rich text box of the SpeechKit editor: the SpeechMagic editor's (protection of the document, zoom by the
    /// mouse wheel, the session's IRtfEditor), which also reports the formatting shortcuts (control and B, I, U for
    /// bold, italic, underline, L, E, R for left, centred, right) to the editor instead of handling them itself.
    /// </summary>
    internal class SpeechKitRichTextBox : SpeechMagicRichTextBox
    {
        private static readonly Dictionary<Keys, RtfCommand> Hotkeys = new Dictionary<Keys, RtfCommand>
        {
            { Keys.Control | Keys.B, RtfCommand.Bold },
            { Keys.Control | Keys.I, RtfCommand.Italic },
            { Keys.Control | Keys.U, RtfCommand.Underline },
            { Keys.Control | Keys.L, RtfCommand.LeftAlign },
            { Keys.Control | Keys.E, RtfCommand.CenterAlign },
            { Keys.Control | Keys.R, RtfCommand.RightAlign }
        };

        public event Action<RtfCommand> HotkeyPressed;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            RtfCommand command;
            if (HotkeyPressed != null && Hotkeys.TryGetValue(e.KeyData, out command))
            {
                Trace.LogEnter(nameof(SpeechKitRichTextBox), nameof(OnKeyDown), "{0}", command);
                e.Handled = e.SuppressKeyPress = true;
                HotkeyPressed(command);
                return;
            }

            base.OnKeyDown(e);
        }
    }
}
