using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Stops correcting; the dictation stays to be corrected later.
    /// </summary>
    internal class Suspend : CloseCommandBase
    {
        public Suspend(SpeechKitRecorderVM recorderVM)
            : base(recorderVM, Command.Suspend)
        {
        }
    }
}
