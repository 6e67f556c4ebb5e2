namespace SpeechService.Common.Settings
{
    /// <summary>
    /// The mail server that the service sends its notifications through.
    /// </summary>
    public class SMTPServerSettings
    {
        public string ServerAddress { get; set; }

        public string SenderAddress { get; set; }

        public int Port { get; set; } = 25;

        public bool UseAuthentication { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
