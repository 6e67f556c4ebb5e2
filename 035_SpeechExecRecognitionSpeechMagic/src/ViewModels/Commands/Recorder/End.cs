/*
 * Recorder End command whose execution only traces the call. RecorderCommandBase disables it while
 * audio is active.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Recorder
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.UI.Common.Enums;

    [ImplementCommand(Command.End)]
    internal class End : RecorderCommandBase
    {        
        public End(SpeechMagicRecorderVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(End), nameof(End));
        }

        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(End), nameof(this.PerformExecution));
        }
    }
}
