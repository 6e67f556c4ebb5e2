namespace SpExec.Recorder.Types.Audio
{
    /// <summary>
    /// The state of the audio of a dictation being played back or recorded.
    /// </summary>
    public enum AudioState
    {
        Idle,
        Playing,
        Recording,
        Paused,
        Stopped,
        FastForwarding,
        FastReversing
    }
}
