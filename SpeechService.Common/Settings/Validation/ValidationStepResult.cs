/*
 * How one check ended; IsSuccesful treats Skipped as passing, and only Failed fails.
 */
namespace SpeechService.Common.Settings.Validation
{
    public enum ValidationStepResult
    {
        Successful,
        Failed,
        Skipped
    }
}
