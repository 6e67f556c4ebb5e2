/*
 * Base class for toolbar commands bound to an editor view model. The id comes from the
 * ImplementCommand attribute on the concrete type, and Execute runs PerformExecution only while
 * IsEnabled is true.
 */
namespace SpeechExec.Recognition.SpeechMagic.UI.ViewModels.Commands
{
    using Zentevik.GALNENIA.SpeechExec;
    using SpeechExec.Recognition.UI.Common.ViewModel;
    using SpExec.Core.UI.Wpf.Interfaces;

    
    public abstract class CommandBase : ToolbarItemState
    {
        private Recognition.UI.Common.Enums.Command _commandId;

        internal CommandBase(SpeechMagicEditorVMBase parentVM)
        {
            Trace.LogEnter(nameof(CommandBase), nameof(CommandBase));
            this.ParentVM = parentVM;
            // This virtual method is called from the constructor, so an override runs before the
            // derived constructor body.
            this.InitializeCommandId();
        }

        
        public SpeechMagicEditorVMBase ParentVM { get; private set; }

        public override Recognition.UI.Common.Enums.Command Id => this._commandId;

        /// <summary>
        /// Commands do not show as toggled unless a subclass overrides this, as DictationProperties
        /// does.
        /// </summary>
        public override bool IsPressed { get { return false; } }

        
        /// <summary>
        /// Checking IsEnabled here means a direct call on a disabled command does nothing and
        /// raises no error.
        /// </summary>
        public virtual void Execute()
        {
            Trace.LogEnter(nameof(CommandBase), nameof(CommandBase.Execute));
            if (this.IsEnabled)
            {
                this.PerformExecution();
            }
        }

        
        protected virtual void InitializeCommandId()
        {
            this._commandId = this.GetType().GetImplementedCommand();
        }

        
        protected abstract void PerformExecution();
    }
}
