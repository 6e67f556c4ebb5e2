/*
 * Opens the recorder session's audio wizard behind a blocking form. Audio command processing and
 * autosave are paused while the wizard is open.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Recorder
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
    using SpeechExec.Recognition.UI.Common.Enums;
    
    [ImplementCommand(Command.AudioSetup)]
    internal class AudioSetup : RecorderCommandBase
    {                                
        public AudioSetup(SpeechMagicRecorderVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(AudioSetup), nameof(AudioSetup));
        }

        
        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(AudioSetup), nameof(this.PerformExecution));

            // The finally block turns processing and autosave back on even if the wizard or the
            // blocking form throws.
            try
            {
                this.RecorderVM.StopAudioCommandProcessing();
                this.RecorderVM.IsAutoSaveEnabled = false;
                // The action receives the parent handle from the window and passes it to the
                // wizard. The session is cast directly to IAudioWizard.
                this.RecorderVM.Window.ExecuteActionWithBlockingForm(
                    (parentHandle) =>
                    {
                        ((IAudioWizard)this.RecorderVM.RecorderSession).StartAudioWizard(parentHandle);                     
                    }, 
                    Properties.Resources.WaitingForSpeechMagic);                
            }
            finally 
            {
                this.RecorderVM.ResumeAudioCommandProcessing();
                this.RecorderVM.IsAutoSaveEnabled = true;        
            }
        }
    }
}
