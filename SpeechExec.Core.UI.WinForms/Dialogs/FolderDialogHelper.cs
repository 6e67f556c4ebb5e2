namespace SpeechExec.Core.UI.WinForms.Dialogs
{
    public static class FolderDialogHelper
    {
        /// <summary>
        /// A new folder dialog; the caller disposes it.
        /// </summary>
        public static FolderSelectDialog getFolderBrowserdialog()
        {
            return new FolderSelectDialog();
        }
    }
}
