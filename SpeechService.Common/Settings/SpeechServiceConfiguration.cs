using System.Collections.Generic;

namespace SpeechService.Common.Settings
{
    /// <summary>
    /// All that the configuration service keeps, as it hands it to the editor (passwords as placeholders), and the
    /// account that the service runs under.
    /// </summary>
    public class SpeechServiceConfiguration
    {
        /// <summary>
        /// What the service hands out in place of a password that it keeps, and takes back as "keep the password".
        /// </summary>
        public const string PasswordPlaceholder = "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n";

        public ServiceSettings ServiceSettings { get; set; } = new ServiceSettings();

        public AccountSettings AccountSettings { get; set; } = new AccountSettings();

        public DatabaseConnectionSettings DatabaseConnectionSettings { get; set; } = new DatabaseConnectionSettings();

        public SMTPServerSettings SMTPServerSettings { get; set; } = new SMTPServerSettings();

        public List<AdminEmailRecipient> AdminEmailRecipients { get; set; } = new List<AdminEmailRecipient>();

        public string AppPoolIdentityAccount { get; set; }
    }
}
