/*
 * Saves the recorder document. It asks for a path only the first time and reuses that path
 * afterwards, with audio command processing and autosave paused during the save.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Recorder
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.UI.Common.Enums;
    
    [ImplementCommand(Command.Save)]
    internal class SaveDocument : RecorderCommandBase
    {                        
        /// <summary>
        /// Remembers the path of the first successful save by this instance. It starts as null, so
        /// the first save asks the window for a path.
        /// </summary>
        private string _documentPath;
        
        public SaveDocument(SpeechMagicRecorderVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(SaveDocument), nameof(SaveDocument));
        }
        
        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(SaveDocument), nameof(this.PerformExecution));

            try
            {
                this.RecorderVM.StopAudioCommandProcessing();
                this.RecorderVM.IsAutoSaveEnabled = false;
                // The window is asked only while no path is remembered. A null or empty answer
                // means nothing is saved and nothing is remembered.
                string documentPath = this._documentPath ?? this.ParentVM.Window.GetDocumentPath();
                if (!string.IsNullOrEmpty(documentPath))
                {
                    this.RecorderVM.RecorderSession.SaveDocument(documentPath);
                    // The path is stored only after SaveDocument returns, so a save that throws
                    // leaves it unset and the next save asks again.
                    this._documentPath = documentPath;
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
