namespace SpeechService.Common.Settings.Validation
{
    /// <summary>
    /// One check of a validation and how it came out.
    /// </summary>
    public class ValidationStepResultItem
    {
        public ValidationStep ValidationStepCode { get; set; }

        public ValidationStepResult ValidationStepResult { get; set; }
    }
}
