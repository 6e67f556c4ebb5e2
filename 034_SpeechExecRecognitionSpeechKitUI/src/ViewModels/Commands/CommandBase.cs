using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.UI.Common.Enums;
using SpeechExec.Recognition.UI.Common.ViewModel;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// A command of the SpeechKit editor. By default it is enabled while the view model processes commands and, in
    /// the recorder, the recognizer stands by (neither recording nor playing), in the correction editor while the
    /// document is not read-only.
    /// </summary>
    internal abstract class CommandBase : ToolbarItemState
    {
        private readonly Command _id;

        protected CommandBase(SpeechKitRecorderVM recorderVM, Command id)
        {
            Trace.LogEnter(nameof(CommandBase), nameof(CommandBase), "{0}", id);
            RecorderVM = recorderVM;
            _id = id;
        }

        protected SpeechKitRecorderVM RecorderVM { get; private set; }

        public override Command Id
        {
            get { return _id; }
        }

        public override bool IsEnabled
        {
            get
            {
                if (!RecorderVM.IsCommandProcessingEnabled)
                {
                    return false;
                }
                return RecorderVM.EditorType == EditorType.CorrectionWindow
                    ? !RecorderVM.IsReadOnly
                    : RecorderVM.State == RecognitionState.Aborted;
            }
        }

        public override bool IsPressed
        {
            get { return false; }
        }

        public void Execute()
        {
            Trace.LogEnter(nameof(CommandBase), nameof(Execute), "{0}", Id);
            if (IsEnabled)
            {
                PerformExecution();
            }
        }

        protected abstract void PerformExecution();
    }
}
