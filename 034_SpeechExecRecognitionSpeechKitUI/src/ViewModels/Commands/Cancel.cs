using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Closes the editor without finishing, whatever the recognizer does.
    /// </summary>
    internal class Cancel : CloseCommandBase
    {
        public Cancel(SpeechKitRecorderVM recorderVM)
            : base(recorderVM, Command.Cancel)
        {
        }

        public override bool IsEnabled
        {
            get { return RecorderVM.IsCommandProcessingEnabled; }
        }
    }
}
