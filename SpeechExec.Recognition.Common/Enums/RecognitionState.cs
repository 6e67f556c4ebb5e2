namespace SpeechExec.Recognition.Common.Enums
{
    /// <summary>
    /// The state of a recognition session, as the recognizers report it to the editors.
    /// </summary>
    public enum RecognitionState
    {
        Idle,
        StartingUp,
        Initializing,
        Connecting,
        Connected,
        GettingProfilesData,
        Disabled,
        Deactivated,
        Suspended,
        Exiting,
        Closed,
        Aborted,

        // dictating and recognizing
        Dictating,
        Searching,
        Listening,
        Recognizing,
        CommandRecognizing,
        CommandStandby,
        Record,
        Recording,
        RecordStandby,
        RecordingPaused,
        StreamingRecording,
        Sleep,
        SleepButListening,
        SleepDictating,
        SleepVoiceCommand,
        TransmitDictation,
        SendingData,
        Inserted,

        // playback
        Play,
        Playing,
        Pause,
        Paused,
        Stopped,
        FastForward,
        FastRewind,
        PlaybackStopped,
        ReadyForPlayback,
        StreamingPlayback,

        // dictation and correction jobs
        ReadyForDictation,
        ReadyForCorrection,
        DictationError,
        CorrectionError,
        CriticalAudioErrorOccurred,

        // audio sources
        Microphone,
        FailoverMicrophone,
        DirectShowMicrophone,
        MediaPlayer,
        MediaFile,
        Off,
        Repaired,

        // alignment of recognized text with the audio
        ALIGNING,
        PAUSE_ERROR,
        RECOGNITION_AND_ALIGN_DICTATION
    }
}
