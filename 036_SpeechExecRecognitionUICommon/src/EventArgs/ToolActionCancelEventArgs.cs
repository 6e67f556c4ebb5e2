/*
 * Carries the Command about to run together with the inherited Cancel flag, so handlers can veto
 * it.
 */
using SpeechExec.Recognition.UI.Common.Enums;

namespace SpeechExec.Recognition.UI.Common.EventArgs
{

	public class ToolActionCancelEventArgs : System.ComponentModel.CancelEventArgs
	{
		public ToolActionCancelEventArgs(Command action)
		{
			Action = action;
		}

		public Command Action { get; private set; }
	}
}
