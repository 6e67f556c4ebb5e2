/*
 * Outcomes reported when a date or time format string is validated.
 */
namespace SpeechExec.WorkflowManager.Client.UI.Enums
{
    public enum FormatValidationResult
    {
        Success,
        Empty,
        InvalidCharacters,
        OnlySeparators
    }
}
