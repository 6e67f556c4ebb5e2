using System.Windows.Forms;

namespace SpeechExec.Core.UI.WinForms.Interfaces
{
    /// <summary>
    /// Gives controls their tool tips; the window that hosts an editor hands it to the editor's ApplyToolTips.
    /// </summary>
    public interface IToolTipProvider
    {
        /// <param name="toolTip">The text, which may hold line breaks and the menu's '&amp;' marks.</param>
        void SetToolTipFormatted(Control control, string toolTip);
    }
}
