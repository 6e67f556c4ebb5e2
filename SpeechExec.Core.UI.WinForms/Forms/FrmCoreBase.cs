using System.Windows.Forms;

namespace SpeechExec.Core.UI.WinForms.Forms
{
    /// <summary>
    /// Base of the program's windows: the controls they host ask them for help.
    /// </summary>
    public class FrmCoreBase : Form
    {
        /// <summary>
        /// Shows the window's help: raises HelpRequested, which the window (or its HelpProvider) answers.
        /// </summary>
        public void ShowHelp()
        {
            OnHelpRequested(new HelpEventArgs(MousePosition));
        }
    }
}
