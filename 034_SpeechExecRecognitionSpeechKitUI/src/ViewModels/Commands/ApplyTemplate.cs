/*
 * Shows a modal dialog listing the view model's template paths and loads the chosen one only after
 * the dialog is disposed. It runs through CommandBase.Execute, so the default enabling rule
 * applies.
 */
using System.Windows.Forms;
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.SpeechKit.UI.Forms;
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Lets the user choose one of the available templates and loads it into the editor.
    /// </summary>
    internal class ApplyTemplate : CommandBase
    {
        public ApplyTemplate(SpeechKitRecorderVM recorderVM)
            : base(recorderVM, Command.ApplyTemplate)
        {
        }

        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(ApplyTemplate), nameof(PerformExecution));
            string templatePath = null;
            RecorderVM.OnBeforeModalDialogOpened();
            try
            {
                using (FrmApplyTemplate dialog = new FrmApplyTemplate())
                {
                    dialog.Initialize(RecorderVM.AvailableTemplateFilePaths);
                    if (dialog.ShowDialog(RecorderVM.Window) == DialogResult.OK)
                    {
                        templatePath = dialog.SelectedTemplateFilePath;
                    }
                }
            }
            finally
            {
                // This sits in finally, so it always pairs with OnBeforeModalDialogOpened, even if
                // the dialog throws.
                RecorderVM.OnAfterModalDialogClosed();
            }

            // The path stays null when the dialog returns anything but OK, so nothing is loaded.
            if (templatePath != null)
            {
                RecorderVM.LoadTemplate(templatePath, false);
            }
        }
    }
}
