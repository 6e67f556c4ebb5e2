using System.Diagnostics.CodeAnalysis;

namespace SpeechServiceConfigurationEditor.Impl.EditorPages
{
    // This class has been introduced merely for documentational purpose on the ID's of the what-is-this buttons
    // mapped to each control.
    public static class HelpIDs
    {
        public const int SERVICE_SETTINGS_PAGE_HELP_ID = 1;
        public const int ACCOUNTS_PAGE_HELP_ID = 5;
        public const int EMAIL_NOTIFICATIONS_PAGE_HELP_ID = 10;
        public const int DATABASE_CONNECTION_PAGE_HELP_ID = 15;
    }
}
