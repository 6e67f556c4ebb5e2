using Zentevik.GALNENIA.SpeechExec;
using SpeechExec.Recognition.Common.Enums;
using SpeechExec.Recognition.UI.Common.ViewModel;

namespace SpeechExec.Recognition.SpeechMagic.UI.Common.ViewModels
{
    /// <summary>
    /// The volume meter of the SpeechMagic recorder: the recognizer listens while recording and in command mode,
    /// and the meter shows the signal level then.
    /// </summary>
    public class SpeechMagicVolumeMeterVM : RecognitionVolumeMeterVM
    {
        public override bool IsRecordingState
        {
            get { return State == RecognitionState.Recording; }
        }

        public override bool IsCommandState
        {
            get { return State == RecognitionState.CommandStandby; }
        }

        protected override bool IsDisplayingVolumeMeter()
        {
            Trace.LogEnter(nameof(SpeechMagicVolumeMeterVM), nameof(IsDisplayingVolumeMeter));
            return IsRecordingState || IsCommandState;
        }
    }
}
