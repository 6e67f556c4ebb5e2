namespace SpeechExec.Recognition.Common.Enums.SpeechMagic
{
    /// <summary>
    /// The state of the audio of a SpeechMagic session. The audio commands ask the session's state by one name
    /// (Stop, Recording, CommandMode), the session's StateChanged event tells it by another (Idle, RecordDictation,
    /// ListenForCommands): both names of a state stand for the same value.
    /// </summary>
    public enum AudioState
    {
        Stop = 0,
        Idle = Stop,

        Recording = 1,
        RecordDictation = Recording,

        CommandMode = 2,
        ListenForCommands = CommandMode,

        /// <summary>
        /// Recording, waiting for speech.
        /// </summary>
        ListenForDictation = 3,

        Play = 4,
        FastForward = 5,
        FastRewind = 6,

        /// <summary>
        /// The audio device is taken by another program.
        /// </summary>
        Inactive = 7,

        CriticalError = 8,
        Closed = 9
    }
}
