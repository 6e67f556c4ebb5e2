using Zentevik.GALNENIA.SmIa.Common;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	/// <summary>
	/// Derived from <see cref="IaException"/>. Nothing has been added.
	/// </summary>
	[global::System.Runtime.InteropServices.ComVisible(false)]
	public sealed class IaTerException : IaException
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public IaTerException()
		{
		}

		/// <summary>
		/// Constructor calls <see cref="IaException(int)"/>
		/// </summary>
		public IaTerException(int i) : base(i)
		{
		}

		/// <summary>
		/// Constructor calls <see cref="IaException(string)"/>
		/// </summary>
		public IaTerException(string s) : base(s)
		{
		}

		/// <summary>
		/// Constructor calls <see cref="IaException(int,string)"/>
		/// </summary>
		public IaTerException(int i, string s) : base(i, s)
		{
		}
	}
}
