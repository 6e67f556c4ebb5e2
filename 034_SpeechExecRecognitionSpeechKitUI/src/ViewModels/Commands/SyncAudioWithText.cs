using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Turns on or off that the audio follows the cursor in the text (the view model then tells the host of each
    /// change of the selection); not while the audio position panel is shown.
    /// </summary>
    internal class SyncAudioWithText : CommandBase
    {
        public SyncAudioWithText(SpeechKitRecorderVM recorderVM)
            : base(recorderVM, Command.SyncAudioWithText)
        {
        }

        public override bool IsEnabled
        {
            get { return !RecorderVM.IsAudioSliderPanelVisible; }
        }

        public override bool IsPressed
        {
            get { return RecorderVM.IsSyncAudioWithTextEnabled; }
        }

        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(SyncAudioWithText), nameof(PerformExecution));
            RecorderVM.IsSyncAudioWithTextEnabled = !RecorderVM.IsSyncAudioWithTextEnabled;
        }
    }
}
