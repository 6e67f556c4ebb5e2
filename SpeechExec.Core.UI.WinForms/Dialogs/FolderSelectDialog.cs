using System;
using System.Windows.Forms;

namespace SpeechExec.Core.UI.WinForms.Dialogs
{
    /// <summary>
    /// Lets the user pick a folder (Windows Forms' folder browser), starting at InitialDirectory, over a window
    /// given by its handle (of any UI toolkit).
    /// </summary>
    public class FolderSelectDialog : IDisposable
    {
        private readonly FolderBrowserDialog _dialog = new FolderBrowserDialog();

        public string InitialDirectory
        {
            get { return _dialog.SelectedPath; }
            set { _dialog.SelectedPath = value ?? string.Empty; }
        }

        public string SelectedPath
        {
            get { return _dialog.SelectedPath; }
        }

        /// <returns>True when the user picked a folder.</returns>
        public bool ShowDialog(IntPtr ownerHandle)
        {
            IWin32Window owner = ownerHandle == IntPtr.Zero ? null : new OwnerWindow(ownerHandle);
            return _dialog.ShowDialog(owner) == DialogResult.OK;
        }

        public void Dispose()
        {
            _dialog.Dispose();
        }

        private sealed class OwnerWindow : IWin32Window
        {
            public OwnerWindow(IntPtr handle)
            {
                Handle = handle;
            }

            public IntPtr Handle { get; private set; }
        }
    }
}
