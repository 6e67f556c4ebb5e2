namespace SpeechExec.Recognition.Common.Enums.SpeechMagic
{
    /// <summary>
    /// How the audio wizard of a SpeechMagic session (microphone set-up) ended.
    /// </summary>
    public enum AudioWizardResult
    {
        Completed,
        MicrophoneNotFound
    }
}
