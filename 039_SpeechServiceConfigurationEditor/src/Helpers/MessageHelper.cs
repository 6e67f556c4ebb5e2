/*
 * Shows modal message windows and turns validation results and error codes into localized text.
 * The simple and detailed Show methods differ only in the MessageWindowMode they pass to
 * ShowMessage or ShowDetailedMessage. Localized strings are found by building a resource key from
 * a prefix plus an enum name. A missing key yields a visible placeholder instead of an exception.
 */
using SpeechServiceConfigurationEditor.Impl.Windows;
using SpeechServiceConfigurationEditor.Impl.Windows.Models;
using SpeechService.Common.Communication.Responses;
using SpeechService.Common.Enums;
using SpeechService.Common.Settings.Validation;
using System;
using System.Text;
using System.Windows;

namespace SpeechServiceConfigurationEditor.Impl.Helpers
{
    public class MessageHelper
    {
        #region SimpleMessageWindow
        /// <summary>
        /// The three Show*Message wrappers only fix the mode passed to ShowMessage.
        /// </summary>
        public SimpleMessageWindow ShowErrorMessage(string message, Window parent)
        {
            return ShowMessage(message, parent, MessageWindowMode.Error);
        }

        public SimpleMessageWindow ShowInformationMessage(string message, Window parent)
        {
            return ShowMessage(message, parent, MessageWindowMode.Info);
        }

        public SimpleMessageWindow ShowWarningMessage(string message, Window parent)
        {
            return ShowMessage(message, parent, MessageWindowMode.Warning);
        }
        #endregion

        #region DetailedMessageWindow
        public DetailedMessageWindow ShowDetailedErrorMessage(string message, string details, Window parent)
        {
            return ShowDetailedMessage(message, details, parent, MessageWindowMode.Error);
        }

        public DetailedMessageWindow ShowDetailedInformationMessage(string message, string details, Window parent)
        {
            return ShowDetailedMessage(message, details, parent, MessageWindowMode.Info);
        }

        public DetailedMessageWindow ShowDetailedWarningMessage(string message, string details, Window parent)
        {
            return ShowDetailedMessage(message, details, parent, MessageWindowMode.Warning);
        }

        /// <summary>
        /// Builds one details block per step (step name, result, blank line) and takes the headline
        /// from the first failed step. The overall outcome comes from IsSuccesful, not from the
        /// step results.
        /// </summary>
        public void ShowDetailedValidationResultMessage(ValidationResult validationResult, Window parent)
        {
            string details = "";
            string errorMessage = "";
            foreach (var validationStepResult in validationResult.ValidationStepResults)
            {
                string stepName = GetLocalizedStringForValidationStepCode(validationStepResult.ValidationStepCode);
                string stepResult = GetLocalizedValidationStepResult(validationStepResult.ValidationStepResult);
                // IsNullOrWhiteSpace keeps the first failed step's error text, so later failures
                // appear only in the details.
                if (validationStepResult.ValidationStepResult == ValidationStepResult.Failed && string.IsNullOrWhiteSpace(errorMessage))
                    errorMessage = GetLocalizedErrorStringForValidationStepCode(validationStepResult.ValidationStepCode);
                details += $"{Properties.Resources.VALIDATION_RESULT_STEP} {stepName}{Environment.NewLine}{Properties.Resources.VALIDATION_RESULT_RESULT} {stepResult}{Environment.NewLine}{Environment.NewLine}";
            }

            if (!validationResult.IsSuccesful)
            {
                // Makes the headline end in punctuation: "Access denied" becomes "Access denied!"
                // while "Access denied." stays as is. If no step was Failed, the empty message
                // becomes just "!".
                if (!errorMessage.TrimEnd().EndsWith("!") && !errorMessage.TrimEnd().EndsWith("."))
                    errorMessage += "!";

                ShowDetailedErrorMessage(errorMessage, details, parent);
            }
            else
            {
                ShowDetailedInformationMessage(Properties.Resources.MESSAGE_VALIDATION_SUCCESSFUL, details, parent);
            }
        }

        /// <summary>
        /// Shows why a request to the service failed: the checks of the settings that the service
        /// found invalid, else the text of its error code.
        /// </summary>
        public void ShowRelevantErrorMessageFromSpeechServiceErrorResponse(SpeechServiceErrorResponse errorResponse, Window parent)
        {
            if (errorResponse.ValidationResult != null && !errorResponse.ValidationResult.IsSuccesful)
                ShowDetailedValidationResultMessage(errorResponse.ValidationResult, parent);
            else
                ShowErrorMessage(GetLocalizedErrorMessageForErrorCode(errorResponse.ConfigurationErrorCode), parent);
        }

        public string GetLocalizedErrorMessageForErrorCode(SpeechServiceCommonConfigurationErrorCodes errorCode)
        {
            string lookupString = "ERROR_MESSAGE_" + errorCode.ToString();
            return GetLocalizedString(lookupString);
        }

        public string GetLocalizedStringForValidationStepCode(ValidationStep stepCode)
        {
            // For example, Account_PasswordValidation is looked up as
            // VALIDATION_STEP_Account_PasswordValidation.
            string lookupString = "VALIDATION_STEP_" + stepCode.ToString();
            return GetLocalizedString(lookupString);
        }
        public string GetLocalizedErrorStringForValidationStepCode(ValidationStep stepCode)
        {
            // The listed steps have a dedicated error key, VALIDATION_STEP_ERROR_ plus the step
            // name (the service's account checks and the database and mail server tests). Every
            // other step reuses its plain step name as the error text.
            switch (stepCode)
            {
                case ValidationStep.DatabaseConnectionCanConnectToDatabaseServer:
                case ValidationStep.DatabaseConnectionCanConnectToOrCreateDatabase:
                case ValidationStep.DatabaseConnectionDictationTableValid:
                case ValidationStep.DatabaseConnectionSettingTableInsertUpdateTest:
                case ValidationStep.DatabaseConnectionVersionTableContainsCompatibleVersion:
                case ValidationStep.DatabaseConnectionVersionTableExistsAndHasContent:
                case ValidationStep.SMTPServerLoginTest:
                case ValidationStep.Account_PasswordValidation:
                case ValidationStep.Account_ReadPermissionOnFolders:
                case ValidationStep.Account_ReadPermissionOnFiles:
                case ValidationStep.Account_WritePermissionOnFolders:
                case ValidationStep.Account_WritePermissionOnFiles:
                case ValidationStep.Account_WritePermissonOnRegistry:
                case ValidationStep.DataAccess_DatabaseEngineAccess:

                    string lookupString = "VALIDATION_STEP_ERROR_" + stepCode.ToString();
                    return GetLocalizedString(lookupString);

                default:
                    return GetLocalizedStringForValidationStepCode(stepCode);
            }
        }

        private string GetLocalizedValidationStepResult(ValidationStepResult validationStepResult)
        {
            switch (validationStepResult)
            {
                case ValidationStepResult.Successful:
                    return Properties.Resources.VALIDATION_RESULT_SUCCESS;
                case ValidationStepResult.Failed:
                    return Properties.Resources.VALIDATION_RESULT_FAILED;
                case ValidationStepResult.Skipped:
                    return Properties.Resources.VALIDATION_RESULT_SKIPPED;
            }

            // Any other enum value throws, which aborts ShowDetailedValidationResultMessage before
            // a window is shown.
            throw new NotSupportedException("Validation result not supported by this method!");
        }
        #endregion

        private string GetLocalizedString(string lookupString)
        {
            // GetString uses the current UI culture and returns null for an unknown key.
            string message = Properties.Resources.ResourceManager.GetString(lookupString);

            // A missing or empty resource returns a placeholder that names the key, so a gap in
            // the translations shows up in the UI rather than as an empty message.
            if (string.IsNullOrEmpty(message))
                return "Missing translation for: " + lookupString;

            return message;
        }

        /// <summary>
        /// Returns the window after ShowDialog returns, so the caller can read its state.
        /// </summary>
        public DetailedMessageWindow ShowDetailedMessage(string message, string details, Window parent, MessageWindowMode mode)
        {
            DetailedMessageWindow window = new DetailedMessageWindow(mode, message, details);
            window.ShowDialog(parent);

            return window;
        }

        public SimpleMessageWindow ShowMessage(string message, Window parent, MessageWindowMode mode)
        {
            SimpleMessageWindow window = new SimpleMessageWindow(mode, message);
            window.ShowDialog(parent);
            return window;
        }
    }
}
