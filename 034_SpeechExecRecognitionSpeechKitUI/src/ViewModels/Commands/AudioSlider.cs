/*
 * A toggle command whose IsPressed mirrors the panel's visibility. Enabling depends only on the
 * view model's button visibility, not on CommandBase's default rule.
 */
using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels.Commands
{
    /// <summary>
    /// Shows or hides the audio position panel of the correction editor.
    /// </summary>
    internal class AudioSlider : CommandBase
    {
        public AudioSlider(SpeechKitRecorderVM recorderVM)
            : base(recorderVM, Command.AudioSlider)
        {
        }

        public override bool IsEnabled
        {
            get { return RecorderVM.IsAudioSliderButtonVisible; }
        }

        public override bool IsPressed
        {
            get { return RecorderVM.IsAudioSliderPanelVisible; }
        }

        protected override void PerformExecution()
        {
            Trace.LogEnter(nameof(AudioSlider), nameof(PerformExecution));
            // Each run inverts the flag, so a shown panel becomes hidden and a hidden one shown.
            RecorderVM.IsAudioSliderPanelVisible = !RecorderVM.IsAudioSliderPanelVisible;
        }
    }
}
