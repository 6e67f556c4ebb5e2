namespace SpeechExec.Recognition.Common.Data.SpeechMagic
{
    /// <summary>
    /// How an application autotext overrides a group autotext of the same context.
    /// </summary>
    public enum AutotextConflict
    {
        None,

        /// <summary>
        /// Both have the same name.
        /// </summary>
        ApplicationAutotext,

        /// <summary>
        /// Both have the same phonetic transcription.
        /// </summary>
        PhoneticTranscription
    }
}
