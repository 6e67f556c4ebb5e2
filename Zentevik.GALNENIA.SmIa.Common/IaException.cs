using System;

namespace Zentevik.GALNENIA.SmIa.Common
{
	/// <summary>
	/// Error of the IA text documents, by message or by error code.
	/// </summary>
	[Serializable]
	public class IaException : ApplicationException
	{
		public IaException()
		{
		}

		public IaException(int errorCode)
			: base("IA error " + errorCode)
		{
		}

		public IaException(string message)
			: base(message)
		{
		}

		public IaException(int errorCode, string message)
			: base(string.Format("IA error {0}: {1}", errorCode, message))
		{
		}
	}
}
