/*
 * Closes the editor window. In the recorder, audio command processing and autosave are paused for
 * the duration of the close request.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.Common.Enums;
    using SpeechExec.Recognition.UI.Common.Enums;

    
    [ImplementCommand(Command.Cancel)]
    internal class Cancel : CommandBase
    {
        public Cancel(SpeechMagicEditorVMBase parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(Cancel), nameof(Cancel));
        }

        public override bool IsEnabled
        {
            get
            {
                SpeechMagicRecorderVM recorderVM = this.ParentVM as SpeechMagicRecorderVM;
                // Outside the recorder (recorderVM is null) the command is always enabled. In the
                // recorder it uses the same rule as the audio commands: processing is enabled and
                // the state is not StartingUp.
                return recorderVM == null || (recorderVM.IsCommandProcessingEnabled && recorderVM.State != RecognitionState.StartingUp);
            }
        }

        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(Cancel), nameof(this.PerformExecution));
            SpeechMagicRecorderVM recorderVM = this.ParentVM as SpeechMagicRecorderVM;
            if (recorderVM != null)
            {
                // Both are paused before the close request, so neither runs while the window
                // decides whether to close.
                recorderVM.StopAudioCommandProcessing();
                recorderVM.IsAutoSaveEnabled = false;
            }

            // If the window refuses to close, processing and autosave are turned back on. If it
            // closes, both stay off.
            if (!this.ParentVM.Window.RequestClose(this.Id))
            {
                if (recorderVM != null)
                {
                    recorderVM.ResumeAudioCommandProcessing();
                    recorderVM.IsAutoSaveEnabled = true;
                }
            }
        }
    }
}
