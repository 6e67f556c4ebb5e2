namespace SpeechService.Common.Enums
{
    /// <summary>
    /// The kinds of settings that the configuration service keeps, each validated by its own rules.
    /// </summary>
    public enum ConfigurationSetting
    {
        ServiceSettings,
        SpeechLiveAccount,
        AdminEmailAddresses,
        SMTPServer,
        DatabaseConnection
    }
}
