/*
 * Opens the speech accuracy trainer behind a blocking form, with audio command processing and
 * autosave paused. It warns the user when the session reports that the trainer could not be shown.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Recorder
{
    using Zentevik.GALNENIA.SpeechExec;
    using Zentevik.GALNENIA.SpeechExec.Core;
    using SpeechExec.Recognition.UI.Common.Enums;
    using SpExec.Core.UI.Wpf.Interfaces;
    
    [ImplementCommand(Command.SpeechAccuracyTrainer)]
    internal class SpeechAccuracyTrainer : RecorderCommandBase
    {                
        public SpeechAccuracyTrainer(SpeechMagicRecorderVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(SpeechAccuracyTrainer), nameof(SpeechAccuracyTrainer));
        }

        
        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(SpeechAccuracyTrainer), nameof(PerformExecution));

            bool trainerDisplayed;
            try
            {
                this.RecorderVM.StopAudioCommandProcessing();
                this.RecorderVM.IsAutoSaveEnabled = false;
                // It starts false, so the warning appears unless the session reports true.
                trainerDisplayed = false;
                this.ParentVM.Window.ExecuteActionWithBlockingForm(
                    (parentHandle) =>
                    {
                        // The lambda writes to the captured local, which is read once
                        // ExecuteActionWithBlockingForm has returned.
                        trainerDisplayed = this.RecorderVM.RecorderSession.ShowSpeechAccuracyTrainer(parentHandle);                        
                    },
                    Properties.Resources.WaitingForSpeechMagic);

                // A false result shows a warning. Processing and autosave are still restored by
                // the finally block.
                if (!trainerDisplayed)
                {
                    // The dialog displayer is fetched from the object factory only when a warning
                    // is needed.
                    IDialogDisplayer dialogDisplayer = ObjectFactory.GetInstance<IDialogDisplayer>(false);
                    dialogDisplayer.ShowWarningMessage(Properties.Resources.WarningCannotTrainWordWithSpeechAccuracyTrainer);
                }
            }
            finally
            {
                this.RecorderVM.ResumeAudioCommandProcessing();
                this.RecorderVM.IsAutoSaveEnabled = true;        
            }
        }
   }
}
