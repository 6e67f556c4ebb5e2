namespace SpeechExec.Recognition.Common.Data.SpeechMagic
{
    /// <summary>
    /// A voice command as the recorder lists it: its words, whether it can be spoken now, and how often it was used.
    /// </summary>
    public class VocalCommand
    {
        public string DisplayName { get; set; }

        public bool IsEnabled { get; set; }

        public uint Weight { get; set; }
    }
}
