/*
 * Names the configuration editor's four pages, one value per page.
 */
namespace SpeechServiceConfigurationEditor.Impl.EditorPages
{
    public enum PageID
    {
        DATABASE_CONNECTION_PAGE,
        ACCOUNTS_PAGE,
        SERVICE_SETTINGS_PAGE,
        EMAIL_NOTIFICATIONS_PAGE
    }
}
