/*
 * Alert severities spaced ten apart and rising with seriousness, so levels compare numerically:
 * Error at 30 is greater than Warning at 20.
 */
namespace QUASAREN.Platform
{
    /// <summary>
    /// Backed by byte, so every value fits in 0 to 255. Undefined, at 0, is what an unassigned
    /// field holds.
    /// </summary>
    public enum QUASARENAlertSeverity : byte
    {
		/// <summary>
		/// Used when no specific severity is supplied
		/// </summary>
        Undefined = 0,

		/// <summary>
		/// Used to indicate informational events (system in healthy state)
		/// </summary>
		Information = 10,

		/// <summary>
		/// Used to indicate warning conditions (system still in healthy state)
		/// </summary>
		Warning = 20,

		/// <summary>
		/// Used to indicate error conditions (system is unhealthy)
		/// </summary>
		Error = 30,

		/// <summary>
		/// Used to indicate critical conditions (system is requiring immediate attention)
		/// </summary>
		Critical = 40
    }
}
