namespace SpeechExec.Recognition.Common.Data.SpeechMagic
{
    /// <summary>
    /// The phonetic transcriptions that the recognizer generated for a name; not valid when the name holds
    /// characters that the recognizer can't transcribe.
    /// </summary>
    public class GeneratedPhoneticTranscriptions
    {
        public GeneratedPhoneticTranscriptions(bool isValid, params string[] values)
        {
            IsValid = isValid;
            Values = values;
        }

        public bool IsValid { get; private set; }

        public string[] Values { get; private set; }
    }
}
