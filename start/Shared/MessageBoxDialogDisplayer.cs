using System.Windows.Forms;
using SpExec.Core.UI.Wpf.Interfaces;

namespace Start.Shared
{
    /// <summary>
    /// Shows the view models' warnings and errors in message boxes (both recorder programs link this file).
    /// </summary>
    internal class MessageBoxDialogDisplayer : IDialogDisplayer
    {
        public void ShowWarningMessage(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void ShowErrorMessage(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
