namespace SpeechService.Common.Settings
{
    /// <summary>
    /// An administrator whom the service tells of failed dictations by e-mail, in the language code given (en, de, fr).
    /// </summary>
    public class AdminEmailRecipient
    {
        public string Address { get; set; }

        public string PreferredEmailCommunicationLanguage { get; set; }
    }
}
