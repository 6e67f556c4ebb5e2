/*
 * Takes its execution from CloseCommandBase and its enabling from CommandBase, requesting a close
 * with Command.Finish.
 */
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Finishes the dictation.
    /// </summary>
    internal class Finish : CloseCommandBase
    {
        public Finish(SpeechKitRecorderVM recorderVM)
            : base(recorderVM, Command.Finish)
        {
        }
    }
}
