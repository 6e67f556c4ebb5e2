namespace SpeechService.Common.Settings
{
    /// <summary>
    /// An online dictation account that the service uses: its numeric account ID, its login (an e-mail address) and
    /// its password (sent when connecting; the service hands it back to no one).
    /// </summary>
    public class SpeechLiveAccount
    {
        public string ID { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }
    }
}
