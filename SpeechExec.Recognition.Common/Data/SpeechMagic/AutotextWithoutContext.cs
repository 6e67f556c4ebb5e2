namespace SpeechExec.Recognition.Common.Data.SpeechMagic
{
    /// <summary>
    /// An autotext as the recorder lists it: its name, level, how often it was used, its conflict with a group
    /// autotext and its content (RTF, ASCII-encoded).
    /// </summary>
    public class AutotextWithoutContext
    {
        public string DisplayName { get; set; }

        public AutotextLevel Level { get; set; }

        public uint Weight { get; set; }

        public AutotextConflict Conflict { get; set; }

        public byte[] Content { get; set; }
    }
}
