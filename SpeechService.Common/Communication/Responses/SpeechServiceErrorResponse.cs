using SpeechService.Common.Enums;
using SpeechService.Common.Settings.Validation;

namespace SpeechService.Common.Communication.Responses
{
    /// <summary>
    /// A failed request to the configuration service: the HTTP status (401 when the service refused the user's
    /// credentials), why it failed, the service's message and, for settings the service found invalid, its checks.
    /// </summary>
    public class SpeechServiceErrorResponse
    {
        public int ErrorCode { get; set; }

        public SpeechServiceCommonConfigurationErrorCodes ConfigurationErrorCode { get; set; }

        public string ErrorMessage { get; set; }

        public ValidationResult ValidationResult { get; set; }
    }
}
