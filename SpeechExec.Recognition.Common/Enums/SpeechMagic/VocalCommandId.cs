namespace SpeechExec.Recognition.Common.Enums.SpeechMagic
{
    /// <summary>
    /// The voice commands that a SpeechMagic session recognizes in command mode and hands to the editor.
    /// </summary>
    public enum VocalCommandId
    {
        SetRegularFont = 1,
        SetBoldFont = 2,
        SetItalicFont = 3,
        SetUnderlineFont = 4,
        MergeWords = 5,

        /// <summary>
        /// Leaves command mode for dictation (the recorder looks for the value 300).
        /// </summary>
        ExitCommandMode = 300
    }
}
