using System.Diagnostics;

namespace Zentevik.GALNENIA.SmIa.Common
{
	/// <summary>
	/// Trace output of the IA components through <see cref="System.Diagnostics.Trace"/>. The switch "SmIaTrace"
	/// of the application's configuration (system.diagnostics/switches) sets which levels are written:
	/// Error writes Fatal and Error, Warning adds Warning, Info adds Info, Verbose adds Debugging and Everything.
	/// </summary>
	public static class SmIaTrace
	{
		private static readonly TraceSwitch traceSwitch = new TraceSwitch("SmIaTrace", "IA text documents");

		/// <summary>returns if messages of the level are written</summary>
		public static bool IsEnabled(SmIaErrorLevel level)
		{
			TraceLevel needed = level <= SmIaErrorLevel.Error ? TraceLevel.Error
				: level == SmIaErrorLevel.Warning ? TraceLevel.Warning
				: level == SmIaErrorLevel.Info ? TraceLevel.Info
				: TraceLevel.Verbose;
			return traceSwitch.Level >= needed;
		}

		/// <summary>writes a message of a module and method if its level is enabled</summary>
		public static void Write(string module, string method, string text, SmIaErrorLevel level)
		{
			if (IsEnabled(level))
			{
				System.Diagnostics.Trace.WriteLine(string.Format("{0} {1}: {2}", level, method, text), module);
			}
		}
	}
}
