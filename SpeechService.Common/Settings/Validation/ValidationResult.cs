using System.Collections.Generic;
using System.Linq;

namespace SpeechService.Common.Settings.Validation
{
    /// <summary>
    /// The checks of one validation, in the order they were made; successful when none failed.
    /// </summary>
    public class ValidationResult
    {
        public List<ValidationStepResultItem> ValidationStepResults { get; set; } = new List<ValidationStepResultItem>();

        public bool IsSuccesful
        {
            get { return ValidationStepResults.All(step => step.ValidationStepResult != ValidationStepResult.Failed); }
        }

        public void Add(ValidationStep step, ValidationStepResult result)
        {
            ValidationStepResults.Add(new ValidationStepResultItem { ValidationStepCode = step, ValidationStepResult = result });
        }

        /// <summary>
        /// Adds the step, successful when the condition holds, else failed; returns the condition.
        /// </summary>
        public bool Check(ValidationStep step, bool condition)
        {
            Add(step, condition ? ValidationStepResult.Successful : ValidationStepResult.Failed);
            return condition;
        }
    }
}
