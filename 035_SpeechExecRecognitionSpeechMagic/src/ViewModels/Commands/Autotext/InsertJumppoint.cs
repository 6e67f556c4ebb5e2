/*
 * Inserts a jump point into the autotext being edited. The window supplies the jump point's
 * details, and BeforeJumppointAdded subscribers see it first. The editor session then inserts it,
 * and a named jump point finally disables the context.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands.Autotext
{
    using System;
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.Common.Data.SpeechMagic;
    using SpeechExec.Recognition.UI.Common.Enums;
    
    [ImplementCommand(Command.InsertJumppoint)]
    internal class InsertJumppoint : AutotextCommandBase
    {                
        /// <summary>
        /// Raised with the new jump point before the session inserts it; the autotext editor view
        /// model subscribes to forward the names of named ones.
        /// </summary>
        public event Action<JumpPoint> BeforeJumppointAdded;

        
        public InsertJumppoint(SpeechMagicAutotextEditorVM parentVM)
            : base(parentVM)
        {
            Trace.LogEnter(nameof(InsertJumppoint), nameof(InsertJumppoint));
        }

        
        public override bool IsEnabled
        {
            get
            {
                // Disabled while the context is being updated. The editor view model refreshes the
                // toolbar when that flag changes.
                return !this.AutotextVM.AutotextProperties.Context.IsUpdatingContext;
            }
        }

        
        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(InsertJumppoint), nameof(this.PerformExecution));
            JumpPoint jumppoint = this.AutotextVM.Window.GetNewJumppointDetails();

            // A null result from the window means nothing is raised or inserted.
            if (jumppoint != null)
            {
                this.BeforeJumppointAdded?.Invoke(jumppoint);
                this.AutotextVM.AutotextEditorSession.InsertJumppoint(jumppoint);
                // Only named jump points disable the context, and only after the insertion has
                // been made.
                if (jumppoint.IsNamed)
                {
                    this.AutotextVM.AutotextProperties.Context.DisableContextBecauseOfNamedJumppoint();
                }
            }
        }
    }
}
