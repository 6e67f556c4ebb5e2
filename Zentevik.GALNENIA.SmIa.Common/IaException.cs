using System;

namespace Zentevik.GALNENIA.SmIa.Common
{
	/// <summary>
	/// Error of the IA text documents, with an optional error code.
	/// </summary>
	[Serializable]
	public class IaException : ApplicationException
	{
		private readonly int errorCode;

		public IaException()
		{
		}

		public IaException(int errorCode)
			: base("IA error " + errorCode)
		{
			this.errorCode = errorCode;
		}

		public IaException(string message)
			: base(message)
		{
		}

		public IaException(int errorCode, string message)
			: base(message)
		{
			this.errorCode = errorCode;
		}

		/// <summary>error code (0 if none was given)</summary>
		public int ErrorCode
		{
			get { return errorCode; }
		}
	}
}
