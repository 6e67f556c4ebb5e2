/*
 * Finishes recording by asking the window to close. Audio command processing and autosave are
 * paused first and restored only if the window refuses.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Recorder
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.UI.Common.Enums;
    
    [ImplementCommand(Command.Finish)]
    internal class Finish : RecorderCommandBase
    {                        
        public Finish(SpeechMagicRecorderVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(Finish), nameof(Finish));
        }
        
        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(Finish), nameof(PerformExecution));

            // Unlike the try/finally commands, an exception from RequestClose leaves processing
            // and autosave off.
            this.RecorderVM.StopAudioCommandProcessing();
            this.RecorderVM.IsAutoSaveEnabled = false;
            // A successful close leaves both off, so nothing is autosaved or processed during
            // shutdown.
            if (!this.RecorderVM.Window.RequestClose(this.Id))
            {
                this.RecorderVM.ResumeAudioCommandProcessing();
                this.RecorderVM.IsAutoSaveEnabled = true;                        
            }
        }
    }
}
