/*
 * Uses CommandBase's default enabling. On execution it reads the editor's RTF content from the
 * view model and hands it to the recorder session to save.
 */
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Saves the editor's document with the dictation.
    /// </summary>
    internal class SaveDocument : CommandBase
    {
        public SaveDocument(SpeechKitRecorderVM recorderVM)
            : base(recorderVM, Command.Save)
        {
        }

        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(SaveDocument), nameof(PerformExecution));
            // The content is read at the moment of execution.
            RecorderVM.RecorderSession.SaveDocument(RecorderVM.GetRtfContent());
        }
    }
}
