/*
 * Exception type for the RTF editor; each of its four constructors passes its arguments unchanged
 * to the matching IaException constructor.
 */
using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	[ComVisible(false)]
	public sealed class IaRtfException: IaException
	{
		public IaRtfException()
			:base()
		{}

		public IaRtfException(int i)
			:base(i)
		{}

		public IaRtfException(string s)
			:base(s)
		{}

		public IaRtfException(int i, string s)
			:base(i,s)
		{}
	}
}
