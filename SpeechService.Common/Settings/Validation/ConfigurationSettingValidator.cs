using System;
using System.Linq;
using System.Net.Mail;
using SpeechService.Common.Enums;

namespace SpeechService.Common.Settings.Validation
{
    /// <summary>
    /// Checks settings before they are sent (the editor) and when they arrive (the service), with the same rules.
    /// A check that depends on one that failed is skipped.
    /// </summary>
    public class ConfigurationSettingValidator
    {
        /// <summary>
        /// The shortest password that an online dictation account accepts.
        /// </summary>
        public const int MinimumSpeechLivePasswordLength = 8;

        public static ConfigurationSettingValidator I { get; } = new ConfigurationSettingValidator();

        public ValidationResult Validate<T>(ConfigurationSetting setting, T settingObject)
        {
            var result = new ValidationResult();
            switch (setting)
            {
                case ConfigurationSetting.ServiceSettings:
                    var seeRoot = ((ServiceSettings)(object)settingObject).SEERootSettings;
                    result.Check(ValidationStep.ServiceSettingsSEERootNotEmpty, !string.IsNullOrWhiteSpace(seeRoot?.SEERootPath));
                    result.Check(ValidationStep.ServiceSettingsSEERootIdentificationFilePathNotEmpty, !string.IsNullOrWhiteSpace(seeRoot?.IdentificationFileName));
                    break;
                case ConfigurationSetting.SpeechLiveAccount:
                    var account = (SpeechLiveAccount)(object)settingObject;
                    if (result.Check(ValidationStep.SpeechLiveAccountIDNotEmpty, !string.IsNullOrWhiteSpace(account.ID)))
                        result.Check(ValidationStep.SpeechLiveAccountIDNumeric, account.ID.Trim().All(char.IsDigit));
                    else
                        result.Add(ValidationStep.SpeechLiveAccountIDNumeric, ValidationStepResult.Skipped);
                    CheckEmail(result, account.Login, ValidationStep.SpeechLiveAccountLoginNotEmpty, ValidationStep.SpeechLiveAccountLoginValidEmailFormat);
                    if (result.Check(ValidationStep.SpeechLiveAccountPasswordNotEmpty, !string.IsNullOrEmpty(account.Password)))
                        result.Check(ValidationStep.SpeechLiveAccountPasswordLength, account.Password.Length >= MinimumSpeechLivePasswordLength);
                    else
                        result.Add(ValidationStep.SpeechLiveAccountPasswordLength, ValidationStepResult.Skipped);
                    break;
                case ConfigurationSetting.AdminEmailAddresses:
                    var recipient = (AdminEmailRecipient)(object)settingObject;
                    CheckEmail(result, recipient.Address, ValidationStep.AdministratorEmailNotEmpty, ValidationStep.AdministratorEmailValidFormat);
                    break;
                case ConfigurationSetting.SMTPServer:
                    var smtp = (SMTPServerSettings)(object)settingObject;
                    result.Check(ValidationStep.SMTPServerServerAddressNotEmpty, !string.IsNullOrWhiteSpace(smtp.ServerAddress));
                    CheckEmail(result, smtp.SenderAddress, ValidationStep.SMTPServerSenderAddressNotEmpty, ValidationStep.SMTPServerSenderAddressValidEmailFormat);
                    result.Check(ValidationStep.SMTPServerPortValidNumber, IsValidPort(smtp.Port));
                    CheckIfRequired(result, smtp.UseAuthentication, ValidationStep.SMTPServerUserNameNotEmpty, !string.IsNullOrWhiteSpace(smtp.UserName));
                    break;
                case ConfigurationSetting.DatabaseConnection:
                    var database = (DatabaseConnectionSettings)(object)settingObject;
                    result.Check(ValidationStep.DatabaseConnectionServerNotEmpty, !string.IsNullOrWhiteSpace(database.ServerName));
                    result.Check(ValidationStep.DatabaseConnectionServerPortValidNumber, IsValidPort(database.Port));
                    result.Check(ValidationStep.DatabaseConnectionDatabaseNameNotEmpty, !string.IsNullOrWhiteSpace(database.DatabaseName));
                    bool sqlServerAuthentication = database.AuthenticationType == DatabaseAuthenticationType.SqlServerAuthentication;
                    CheckIfRequired(result, sqlServerAuthentication, ValidationStep.DatabaseConnectionUserNameNotEmpty, !string.IsNullOrWhiteSpace(database.UserName));
                    CheckIfRequired(result, sqlServerAuthentication, ValidationStep.DatabaseConnectionPasswordNotEmpty, !string.IsNullOrEmpty(database.Password));
                    break;
                default:
                    throw new NotSupportedException("Setting not supported by the validator: " + setting);
            }
            return result;
        }

        public static bool IsValidPort(int port)
        {
            return port > 0 && port <= 65535;
        }

        private static void CheckEmail(ValidationResult result, string address, ValidationStep notEmptyStep, ValidationStep formatStep)
        {
            if (result.Check(notEmptyStep, !string.IsNullOrWhiteSpace(address)))
                result.Check(formatStep, IsEmailAddress(address.Trim()));
            else
                result.Add(formatStep, ValidationStepResult.Skipped);
        }

        private static void CheckIfRequired(ValidationResult result, bool required, ValidationStep step, bool filledIn)
        {
            if (required)
                result.Check(step, filledIn);
            else
                result.Add(step, ValidationStepResult.Skipped);
        }

        private static bool IsEmailAddress(string address)
        {
            try
            {
                // a bare address only: MailAddress also takes "Name <address>"
                return new MailAddress(address).Address == address;
            }
            catch (FormatException)
            {
                return false;
            }
        }
    }
}
