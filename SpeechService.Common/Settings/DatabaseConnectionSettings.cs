using SpeechService.Common.Enums;

namespace SpeechService.Common.Settings
{
    /// <summary>
    /// The SQL Server database where the service keeps its data. The password is only sent to the service: it
    /// answers with a placeholder where one is set.
    /// </summary>
    public class DatabaseConnectionSettings
    {
        public string ServerName { get; set; }

        public int Port { get; set; } = 1433;

        public string DatabaseName { get; set; }

        public DatabaseAuthenticationType AuthenticationType { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }
    }
}
