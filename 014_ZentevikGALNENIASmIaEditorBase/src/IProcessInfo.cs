namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	/// <summary>
	/// Process facts that the program hosting a text document asks for.
	/// </summary>
	public interface IProcessInfo
	{
		/// <summary>returns the user session id and the id of the process</summary>
		void GetProcessId(out int sessionId, out int processId);

		/// <summary>processors the process may run on</summary>
		int ProcessAffinityMask { get; set; }

		/// <summary>processors of the system</summary>
		int SystemAffinityMask { get; }
	}
}
