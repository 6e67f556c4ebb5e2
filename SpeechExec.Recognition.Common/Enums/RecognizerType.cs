namespace SpeechExec.Recognition.Common.Enums
{
    /// <summary>
    /// The speech recognizer an editor works with. The toolbar's availability attributes name the recognizers by
    /// their service names (ScribeOnline, ScribeAudioTranscription, Dragon), the editors by their engines (SpeechMagic,
    /// SpeechKit, DragonNaturallySpeaking): both names of a recognizer stand for the same value.
    /// </summary>
    public enum RecognizerType
    {
        /// <summary>
        /// No recognizer: supports nothing.
        /// </summary>
        None = 0,

        /// <summary>
        /// Front-end recognition while dictating (the SpeechMagic editor).
        /// </summary>
        ScribeOnline = 1,
        SpeechMagic = ScribeOnline,

        /// <summary>
        /// Recognition of recorded audio (the SpeechKit editor).
        /// </summary>
        ScribeAudioTranscription = 2,
        SpeechKit = ScribeAudioTranscription,

        Dragon = 3,
        DragonNaturallySpeaking = Dragon,

        /// <summary>
        /// Every recognizer at once: not a recognizer an editor can be made for.
        /// </summary>
        All = 100
    }
}
