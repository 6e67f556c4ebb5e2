namespace SpeechService.Common.Settings
{
    /// <summary>
    /// A speech recognition language (e.g. en-US) and whether the service may use it.
    /// </summary>
    public class NdevLanguage
    {
        public string LanguageCode { get; set; }

        public bool IsAllowed { get; set; }
    }
}
