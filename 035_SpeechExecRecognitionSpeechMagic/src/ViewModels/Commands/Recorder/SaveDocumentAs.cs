/*
 * Saves the recorder document to a path chosen each time, with audio command processing and
 * autosave paused during the save.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Recorder
{
    using Zentevik.GALNENIA.SpeechExec;
    using Zentevik.GALNENIA.SpeechExec.Core;
    using Zentevik.GALNENIA.SpeechExec.Core.Extensions;
    using SpeechExec.Recognition.UI.Common.Enums;
    using SpExec.Core.UI.Wpf.Interfaces;
    
    [ImplementCommand(Command.SaveAs)]
    internal class SaveDocumentAs : RecorderCommandBase
    {                        
        public SaveDocumentAs(SpeechMagicRecorderVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(SaveDocumentAs), nameof(SaveDocumentAs));
        }
        
        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(SaveDocumentAs), nameof(this.PerformExecution));

            try
            {
                this.RecorderVM.StopAudioCommandProcessing();
                this.RecorderVM.IsAutoSaveEnabled = false;
                // This always asks for a path and keeps none. The Save command keeps its own
                // remembered path, so a later Save still writes to that path.
                string documentPath = this.ParentVM.Window.GetDocumentPath();
                // A null or empty answer from the window skips the save, while the finally block
                // still restores processing and autosave.
                if (!string.IsNullOrEmpty(documentPath))
                {
                    this.RecorderVM.RecorderSession.SaveDocument(documentPath);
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
