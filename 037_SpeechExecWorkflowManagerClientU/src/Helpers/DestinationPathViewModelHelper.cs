/*
 * Supports editing a dictation destination path: resolving a path that contains variables against
 * sample dictation data, and letting the user browse for a folder to replace it. Browsing starts
 * in the literal part of the path before the first '%' variable tag. A chosen folder replaces a
 * non-empty, different path only after an OK/Cancel confirmation. Dialog display and result
 * retrieval sit in virtual methods, so subclasses can replace them without changing the browse
 * flow.
 */
namespace SpeechExec.WorkflowManager.Client.UI.Helpers
{
    using System;
    using System.Windows.Forms;

    using Zentevik.GALNENIA.SpeechExec;
    using Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables;

    using SpeechExec.Core.UI.WinForms.Dialogs;
    using SpeechExec.WorkflowManager.Client.UI.PropertyVariables;
    using SpeechExec.WorkflowManager.Client.UI.Properties;

    public class DestinationPathViewModelHelper
    {        
        public virtual PathResolveResult GetResolvedDestinationPath(DictationDestinationPathResolver pathResolver, string destinationPath, SampleDictationPropertyInformation sampleDictProp)
        {
            Trace.LogEnter("DestinationPathViewModelHelper", "GetResolvedDestinationPath");
            return pathResolver.ResolvePath(destinationPath, sampleDictProp);
        }

        #region private member functions

        internal String GetFolderNameBeforeFirstVariableTag(String destinationPath)
        {
            Trace.LogEnter("DestinationPathViewModelHelper", "GetFolderNameBeforeFirstVariableTag");

            // Null or empty input is returned unchanged, as is a path with no '%'.
            if (String.IsNullOrEmpty(destinationPath) || destinationPath.IndexOf("%") < 0)
            {
                return destinationPath;
            }

            // Keeps everything before the first '%': "D:\Dict\%Author%\%Date%" gives "D:\Dict\".
            return destinationPath.Substring(
                0,
                destinationPath.IndexOf("%"));
        }

        internal virtual String BrowseDestinationPath(String originalPath, IntPtr parentWindowHandle)
        {
            Trace.LogEnter("DestinationPathViewModelHelper", "BrowseDestinationPath");
            // Stays null when the dialog is cancelled or the overwrite is declined, so callers
            // receive null for no change.
            String path = null;

            // get the folder name before the first found variable tag
            using (FolderSelectDialog dialog = FolderDialogHelper.getFolderBrowserdialog())
            {
                dialog.InitialDirectory = GetFolderNameBeforeFirstVariableTag(originalPath);
                if (ShowBrowseDestinationPathDialog(dialog, parentWindowHandle) == DialogResult.OK)
                {
                    String newPath = GetNewBrowsedPathFromFolderBrowser(dialog);
                    if (CanOverwriteDestinationPath(originalPath, newPath))
                    {
                        path = newPath;
                    }
                }
            }

            return path;
        }

        internal Boolean CanOverwriteDestinationPath(String originalPath, String newDestinationPath)
        {
            Trace.LogEnter("DestinationPathViewModelHelper", "CanOverwriteDestinationPath");

            // The comparison ignores case through ToLower, so "C:\Dict" and "c:\dict" count as the
            // same path and need no confirmation; an empty original is replaced without asking.
            if (String.IsNullOrEmpty(originalPath) || newDestinationPath.ToLower() == originalPath.ToLower())
            {
                return true;
            }

            return ShowDestinationPathOverwriteConfirmation(originalPath, newDestinationPath) == DialogResult.OK;            
        }

        internal virtual DialogResult ShowDestinationPathOverwriteConfirmation(String originalPath, String newDestinationPath)
        {
            Trace.LogEnter("DestinationPathViewModelHelper", "ShowDestinationPathOverwriteConfirmation");
            return MessageBox.Show(
                string.Format(DestinationPathEditorWndStrings.CONFIRM_OVERWRITE_MESSAGE, originalPath, newDestinationPath),
                DestinationPathEditorWndStrings.CONFIRM_OVERWRITE_TITLE,
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Exclamation);
        }

        internal virtual String GetNewBrowsedPathFromFolderBrowser(FolderSelectDialog dialog)
        {
            Trace.LogEnter("DestinationPathViewModelHelper", "GetNewBrowsedPathFromFolderBrowser");
            return dialog.SelectedPath;
        }

        internal virtual DialogResult ShowBrowseDestinationPathDialog(FolderSelectDialog dialog, IntPtr parentHandle)
        {
            Trace.LogEnter("DestinationPathViewModelHelper", "ShowBrowseDestinationPathDialog");
            // The dialog reports a bool, mapped here to DialogResult so BrowseDestinationPath can
            // compare it against DialogResult.OK.
            if (!dialog.ShowDialog(parentHandle))
            {
                return DialogResult.Cancel;
            }

            return DialogResult.OK;            
        }

        internal SampleDictationPropertyInformation RecreateSampleDictationInfo(DestinationPathVariable[] _DestinationPathVariables)
        {
            Trace.LogEnter("DestinationPathViewModelHelper", "RecreateSampleDictationInfo");
            // Builds fresh sample dictation data from the current variable set through
            // SampleDictationPropertyFactory.
            return SampleDictationPropertyFactory.I.CreateSampleDictationProperty(_DestinationPathVariables);
        }

        #endregion
    }    
}
