/*
 * Names each check that a ValidationResult can record, grouped by setting.
 * ConfigurationSettingValidator.Validate records those from ServiceSettingsSEERootNotEmpty to
 * DatabaseConnectionPasswordNotEmpty, except SMTPServerLoginTest, in member order within each
 * setting.
 */
namespace SpeechService.Common.Settings.Validation
{
    /// <summary>
    /// The checks of the settings; the editor names each by its text VALIDATION_STEP_ + name.
    /// </summary>
    public enum ValidationStep
    {
        ServiceSettingsSEERootNotEmpty,
        ServiceSettingsSEERootIdentificationFilePathNotEmpty,
        SpeechLiveAccountIDNotEmpty,
        SpeechLiveAccountIDNumeric,
        SpeechLiveAccountLoginNotEmpty,
        SpeechLiveAccountLoginValidEmailFormat,
        SpeechLiveAccountPasswordNotEmpty,
        SpeechLiveAccountPasswordLength,
        AdministratorEmailNotEmpty,
        AdministratorEmailValidFormat,
        SMTPServerServerAddressNotEmpty,
        SMTPServerSenderAddressNotEmpty,
        SMTPServerSenderAddressValidEmailFormat,
        SMTPServerPortValidNumber,
        SMTPServerUserNameNotEmpty,
        SMTPServerLoginTest,
        DatabaseConnectionServerNotEmpty,
        DatabaseConnectionServerPortValidNumber,
        DatabaseConnectionDatabaseNameNotEmpty,
        DatabaseConnectionUserNameNotEmpty,
        DatabaseConnectionPasswordNotEmpty,
        DatabaseConnectionCanConnectToDatabaseServer,
        DatabaseConnectionCanConnectToOrCreateDatabase,
        DatabaseConnectionVersionTableExistsAndHasContent,
        DatabaseConnectionVersionTableContainsCompatibleVersion,
        DatabaseConnectionDictationTableValid,
        DatabaseConnectionSettingTableInsertUpdateTest,
        // checks of the service's own account and of its database engine access
        Account_PasswordValidation,
        Account_ReadPermissionOnFolders,
        Account_ReadPermissionOnFiles,
        Account_WritePermissionOnFolders,
        Account_WritePermissionOnFiles,
        Account_WritePermissonOnRegistry,
        /// <summary>
        /// With its default settings Newtonsoft writes enums as numbers, so the editor and the
        /// service must agree on member order; members appended here keep the existing numbers.
        /// </summary>
        DataAccess_DatabaseEngineAccess
    }
}
