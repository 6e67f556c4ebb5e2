/*
 * Recorder Home command whose execution only traces the call. RecorderCommandBase disables it
 * while audio is active.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Recorder
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.UI.Common.Enums;

    [ImplementCommand(Command.Home)]
    internal class Home : RecorderCommandBase
    {        
        public Home(SpeechMagicRecorderVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(Home), nameof(Home));
        }

        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(Home), nameof(this.PerformExecution));
        }
    }
}
