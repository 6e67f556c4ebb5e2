/*
 * Contract for an audio command processor. Callers start it, queue commands with
 * AddCommandToStack, stop and resume processing, and switch the UI between stop and record
 * standby. It also exposes recognizer and editor type, state, enablement flags and the audio
 * session.
 */
using SpeechExec.Recognition.Common.Interfaces.SpeechMagic;

namespace SpeechExec.Recognition.SpeechMagic.UI.Interfaces
{
    internal interface IAudioCommandProcessor
    {
        void Start();

        void SetUIStateToStop();

        void SetUIStateToRecordStandby();

        void AddCommandToStack(IAudioCommandDescription audioCommand);

        void StopAudioCommandProcessing();

        void ResumeAudioCommandProcessing();

        SpeechExec.Recognition.Common.Enums.RecognizerType RecognizerType { get; }

        SpeechExec.Recognition.UI.Common.Enums.EditorType EditorType { get; }

        bool IsCommandProcessingEnabled { get; }

        bool IsRecordStandbyEnabled { get; }

        SpeechExec.Recognition.Common.Enums.RecognitionState State { get; }

        IAudioSession AudioSession { get; }
    }
}
