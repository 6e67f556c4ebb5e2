namespace SpeechExec.Recognition.Common.Data.SpeechMagic
{
    /// <summary>
    /// An autotext as the autotext editor edits it: the name shown is its name, and it belongs to a context and
    /// is spoken as its phonetic transcription.
    /// </summary>
    public class Autotext : AutotextWithoutContext
    {
        public string Name
        {
            get { return DisplayName; }
            set { DisplayName = value; }
        }

        public string Context { get; set; }

        public string PhoneticTranscription { get; set; }
    }
}
