namespace SpeechExec.Recognition.Common.Enums.SpeechKit
{
    /// <summary>
    /// The state of the SpeechKit recognizer, shown in upper case in the recognition toolbar's status label.
    /// </summary>
    public enum SpeechKitRecognitionState
    {
        Idle,
        Standby,
        Listening,
        Dictating,
        Searching,
        Recognizing,
        RecognitionProcessing,
        RecognitionStopped,
        RecordingDevice,
        AudioPlayback
    }
}
