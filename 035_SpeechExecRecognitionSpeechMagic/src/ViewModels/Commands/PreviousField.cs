/*
 * Command that is always enabled and moves the editor session to the previous jump point.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;
    using SpeechExec.Recognition.UI.Common.Enums;

    
    [ImplementCommand(Command.PreviousField)]
    internal class PreviousField : CommandBase
    {
        public PreviousField(SpeechMagicEditorVMBase parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(PreviousField), nameof(PreviousField));
        }

        public override bool IsEnabled { get { return true; } }

        /// <summary>
        /// The session is cast directly to IAreaNavigator, so a session without that interface
        /// makes this throw InvalidCastException.
        /// </summary>
        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(PreviousField), nameof(this.PerformExecution));
            ((IAreaNavigator)this.ParentVM.Session).GotoPreviousJumpPoint();
        }
    }
}
