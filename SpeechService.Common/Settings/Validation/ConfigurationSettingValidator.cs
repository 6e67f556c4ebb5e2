/*
 * Runs the field checks for one kind of setting and records each check, in a fixed order, in a new
 * ValidationResult. Validate picks the rules by the ConfigurationSetting value and casts the
 * object to that kind's class. CheckEmail and CheckIf tie a check to an earlier one or to a
 * setting, recording Skipped instead of running it. This means IsSuccesful fails only on real
 * failures and a null field is never dereferenced.
 */
using System;
using System.Linq;
using System.Net.Mail;
using SpeechService.Common.Enums;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;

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

        /// <summary>
        /// Holds no state, since each Validate call builds its own result.
        /// </summary>
        public static ConfigurationSettingValidator I { get; } = new ConfigurationSettingValidator();

        /// <summary>
        /// T is unconstrained, hence the casts through object. An object of a different class from
        /// the one the setting names throws InvalidCastException, and a null object throws
        /// NullReferenceException in every case.
        /// </summary>
        public ValidationResult Validate<T>(ConfigurationSetting setting, T settingObject)
        {
            var result = new ValidationResult();
            switch (setting)
            {
                case ConfigurationSetting.ServiceSettings:
                    var seeRoot = ((ServiceSettings)(object)settingObject).SEERootSettings;
                    // The null-conditional access makes a missing SEERootSettings fail both checks
                    // rather than throw; the two checks are independent, so both are always
                    // recorded.
                    result.Check(ValidationStep.ServiceSettingsSEERootNotEmpty, !string.IsNullOrWhiteSpace(seeRoot?.SEERootPath));
                    result.Check(ValidationStep.ServiceSettingsSEERootIdentificationFilePathNotEmpty, !string.IsNullOrWhiteSpace(seeRoot?.IdentificationFileName));
                    break;
                case ConfigurationSetting.SpeechLiveAccount:
                    var account = (SpeechLiveAccount)(object)settingObject;
                    // The numeric step checks the trimmed ID, so " 123 " passes and "12a" fails;
                    // char.IsDigit also accepts non-Latin decimal digits.
                    CheckIf(result, result.Check(ValidationStep.SpeechLiveAccountIDNotEmpty, !string.IsNullOrWhiteSpace(account.ID)),
                        ValidationStep.SpeechLiveAccountIDNumeric, () => account.ID.Trim().All(char.IsDigit));
                    CheckEmail(result, account.Login, ValidationStep.SpeechLiveAccountLoginNotEmpty, ValidationStep.SpeechLiveAccountLoginValidEmailFormat);
                    // The password is neither trimmed nor checked for whitespace: eight spaces
                    // pass both steps, and seven characters of any kind fail the length step.
                    CheckIf(result, result.Check(ValidationStep.SpeechLiveAccountPasswordNotEmpty, !string.IsNullOrEmpty(account.Password)),
                        ValidationStep.SpeechLiveAccountPasswordLength, () => account.Password.Length >= MinimumSpeechLivePasswordLength);
                    break;
                case ConfigurationSetting.AdminEmailAddresses:
                    var recipient = (AdminEmailRecipient)(object)settingObject;
                    CheckEmail(result, recipient.Address, ValidationStep.AdministratorEmailNotEmpty, ValidationStep.AdministratorEmailValidFormat);
                    break;
                case ConfigurationSetting.SMTPServer:
                    var smtp = (SMTPServerSettings)(object)settingObject;
                    result.Check(ValidationStep.SMTPServerServerAddressNotEmpty, !string.IsNullOrWhiteSpace(smtp.ServerAddress));
                    CheckEmail(result, smtp.SenderAddress, ValidationStep.SMTPServerSenderAddressNotEmpty, ValidationStep.SMTPServerSenderAddressValidEmailFormat);
                    result.Check(ValidationStep.SMTPServerPortValidNumber, smtp.Port.IsInRange(1, 65535, true));
                    // UserName is required only with UseAuthentication; otherwise its step is
                    // recorded as Skipped.
                    CheckIf(result, smtp.UseAuthentication, ValidationStep.SMTPServerUserNameNotEmpty, () => !string.IsNullOrWhiteSpace(smtp.UserName));
                    break;
                case ConfigurationSetting.DatabaseConnection:
                    var database = (DatabaseConnectionSettings)(object)settingObject;
                    result.Check(ValidationStep.DatabaseConnectionServerNotEmpty, !string.IsNullOrWhiteSpace(database.ServerName));
                    result.Check(ValidationStep.DatabaseConnectionServerPortValidNumber, database.Port.IsInRange(1, 65535, true));
                    result.Check(ValidationStep.DatabaseConnectionDatabaseNameNotEmpty, !string.IsNullOrWhiteSpace(database.DatabaseName));
                    // With Windows authentication, both credential steps below are recorded as
                    // Skipped.
                    bool sqlServerAuthentication = database.AuthenticationType == DatabaseAuthenticationType.SqlServerAuthentication;
                    CheckIf(result, sqlServerAuthentication, ValidationStep.DatabaseConnectionUserNameNotEmpty, () => !string.IsNullOrWhiteSpace(database.UserName));
                    CheckIf(result, sqlServerAuthentication, ValidationStep.DatabaseConnectionPasswordNotEmpty, () => !string.IsNullOrEmpty(database.Password));
                    break;
                // Reached only by a value outside the five named members, for example
                // (ConfigurationSetting)99.
                default:
                    throw new NotSupportedException("Setting not supported by the validator: " + setting);
            }
            return result;
        }

        private static void CheckEmail(ValidationResult result, string address, ValidationStep notEmptyStep, ValidationStep formatStep)
        {
            // Trim runs only after the not-empty step has passed, so a null address never reaches
            // it, and an address padded with spaces can pass the format step.
            CheckIf(result, result.Check(notEmptyStep, !string.IsNullOrWhiteSpace(address)), formatStep, () => IsEmailAddress(address.Trim()));
        }

        /// <summary>
        /// Checks the step where its prerequisite holds (a step before it passed, or the setting needs it); else the
        /// step is skipped.
        /// </summary>
        private static void CheckIf(ValidationResult result, bool prerequisite, ValidationStep step, Func<bool> condition)
        {
            // condition is a delegate so that it runs only when the prerequisite holds;
            // account.ID.Trim() would otherwise throw on a null ID.
            if (prerequisite)
                result.Check(step, condition());
            else
                result.Add(step, ValidationStepResult.Skipped);
        }

        private static bool IsEmailAddress(string address)
        {
            // MailAddress throws FormatException on malformed text; null and empty strings raise
            // other exceptions, but they never get here through CheckEmail.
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
