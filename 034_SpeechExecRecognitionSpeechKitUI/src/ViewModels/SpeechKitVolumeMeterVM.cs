using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.UI.Common.ViewModel;

namespace SpeechExec.Recognition.SpeechKit.UI.ViewModels
{
    /// <summary>
    /// The volume meter of the SpeechKit editor: it shows the level while the dictation device records (the view
    /// model's state Recognizing) and while the dictation plays back.
    /// </summary>
    public class SpeechKitVolumeMeterVM : RecognitionVolumeMeterVM
    {
        public override bool IsRecordingState
        {
            get { return State == RecognitionState.Recognizing; }
        }

        protected override bool IsDisplayingVolumeMeter()
        {
            Trace.LogEnter(nameof(SpeechKitVolumeMeterVM), nameof(IsDisplayingVolumeMeter));
            return IsRecordingState || State == RecognitionState.Playing;
        }
    }
}
