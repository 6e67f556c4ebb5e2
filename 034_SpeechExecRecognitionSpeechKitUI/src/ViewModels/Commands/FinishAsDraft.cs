using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Finishes the recorded dictation as a draft, for correction.
    /// </summary>
    internal class FinishAsDraft : CloseCommandBase
    {
        public FinishAsDraft(SpeechKitRecorderVM recorderVM)
            : base(recorderVM, Command.SendToCorrection)
        {
        }
    }
}
