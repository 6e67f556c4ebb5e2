namespace SpeechService.Common.Enums
{
    /// <summary>
    /// Why a request to the configuration service failed (the editor shows the text ERROR_MESSAGE_ + name).
    /// </summary>
    public enum SpeechServiceCommonConfigurationErrorCodes
    {
        UNKNOWN_ERROR,
        UNEXPECTED_ERROR,
        VALIDATION_ERROR,
        RESQUEST_IS_NULL,
        REQUEST_PAYLOAD_IS_NULL,
        REQUEST_PAYLOAD_DESERIALIZE_FAILED,
        RESPONSE_IS_NULL,
        RESPONSE_PAYLOAD_IS_NULL,
        RESPONSE_PAYLOAD_DESERIALIZE_FAILED,
        SERVICE_SETTINGS_INVALID_OR_NOT_ACCESSABLE_SEEROOT,
        SPEECHLIVE_FAILED_TO_CONNECT,
        SPEECHLIVE_MULTIPLE_ACCOUNTS_RETURNED,
        SPEECHLIVE_NO_ACCOUNT_RETURNED,
        SPEECHLIVE_NON_ENTERPRISE_ACCOUNT_RETURNED
    }
}
