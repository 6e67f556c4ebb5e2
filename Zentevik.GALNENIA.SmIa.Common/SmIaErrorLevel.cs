namespace Zentevik.GALNENIA.SmIa.Common
{
	/// <summary>
	/// Level of a trace message, from the most severe to the most detailed. The parts call each level by several
	/// names; the canonical name is declared last in its group.
	/// </summary>
	public enum SmIaErrorLevel
	{
		Critical = 1, FatalError = 1,
		Fatal = 1,

		ERROR = 2, error = 2, ErrorOccurred = 2, Fail = 2, Failed = 2, appError = 2,
		Error = 2,

		Warn = 3, warning = 3,
		Warning = 3,

		INFORMATIONAL = 4, Output = 4, System = 4, MidLevel = 4,
		Info = 4,

		Low = 5, selfTest = 5, Trace = 5,
		Debugging = 5,

		Everything = 6
	}
}
