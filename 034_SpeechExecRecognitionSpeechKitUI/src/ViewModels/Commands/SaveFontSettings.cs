/*
 * Gets font data from the view model and shows a WPF dialog owned by the editor's window. If the
 * user accepts, it builds one FontDataJson from the dialog's choices, which is both stored and
 * applied. The view model's before and after modal dialog calls bracket the dialog.
 */
using System.Windows.Interop;
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.SpeechKit.UI.Models;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.ViewModel;
using SpeechExec.Recognition.UI.Common.Windows;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Lets the user choose the editor's default font (from the font of the selection) and saves it; the editor
    /// takes it at once.
    /// </summary>
    internal class SaveFontSettings : CommandBase
    {
        public SaveFontSettings(SpeechKitRecorderVM recorderVM)
            : base(recorderVM, Command.SaveFontSettings)
        {
        }

        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(SaveFontSettings), nameof(PerformExecution));
            TextFormattingData formattingData = RecorderVM.QueryFontData();
            // Without font data no dialog is shown and the command ends quietly.
            if (formattingData == null)
            {
                return;
            }

            DefaultTextFormattingVM formattingVM = new DefaultTextFormattingVM(formattingData.FontFamilies, formattingData.FontData);
            bool? accepted;
            RecorderVM.OnBeforeModalDialogOpened();
            try
            {
                DefaultTextFormattingWindow window = new DefaultTextFormattingWindow(formattingVM);
                // WindowInteropHelper sets a Win32 handle as the WPF window's owner, keeping the
                // dialog over the editor.
                new WindowInteropHelper(window).Owner = RecorderVM.Window.Handle;
                accepted = window.ShowDialog();
            }
            finally
            {
                // Because this is in finally, it still runs when building or showing the window
                // throws.
                RecorderVM.OnAfterModalDialogClosed();
            }

            // A result of false or null leaves the settings unchanged.
            if (accepted == true)
            {
                FontDataJson fontData = new FontDataJson
                {
                    FontName = formattingVM.SelectedFontName,
                    FontSize = formattingVM.SelectedFontSize,
                    IsBold = formattingVM.IsBold,
                    IsItalic = formattingVM.IsItalic
                };
                RecorderVM.SetFontData(fontData);
                // The same object is stored first and then applied to the editor.
                RecorderVM.ApplyDefaultFontSettings(fontData);
            }
        }
    }
}
