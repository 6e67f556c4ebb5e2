using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Asks the window to close for the command's action; no saving for recovery while it closes.
    /// </summary>
    internal abstract class CloseCommandBase : CommandBase
    {
        protected CloseCommandBase(SpeechKitRecorderVM recorderVM, Command id)
            : base(recorderVM, id)
        {
        }

        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(CloseCommandBase), nameof(PerformExecution), "{0}", Id);
            RecorderVM.IsAutoSaveEnabled = false;
            if (!RecorderVM.Window.RequestClose(Id))
            {
                RecorderVM.IsAutoSaveEnabled = true;
            }
        }
    }
}
