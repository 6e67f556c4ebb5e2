/*
 * Overrides the default enabling, which needs the recognizer to stand by, so the command is
 * allowed only while recognizing. Execution is passed straight to the recorder session.
 */
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Marks the position of the recording with a bookmark, while the dictation device records.
    /// </summary>
    internal class InsertBookmark : CommandBase
    {
        public InsertBookmark(SpeechKitRecorderVM recorderVM)
            : base(recorderVM, Command.SpeechKitInsertBookmark)
        {
        }

        public override bool IsEnabled
        {
            // For example, with the state Aborted this is false, so Execute does nothing.
            get { return RecorderVM.IsCommandProcessingEnabled && RecorderVM.State == RecognitionState.Recognizing; }
        }

        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(InsertBookmark), nameof(PerformExecution));
            RecorderVM.RecorderSession.InsertBookmark();
        }
    }
}
