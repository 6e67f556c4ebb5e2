/*
 * Logs the method bodies it wraps in using blocks through TextDocumentLog; the static Trace writes
 * one message under the SmIaRtfDocument category, tagged Class::Method.
 */
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Common;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	internal sealed class RtfDocumentLog: TextDocumentLog
	{
		public RtfDocumentLog(string className, string method, params object[] paramList)
			: base(className, method, paramList)
		{

		}

		public static new void Trace(string className, string method, string text, SmIaErrorLevel level)
		{
			SmIaTrace.Write("SmIaRtfDocument", className + "::" + method, text, level);
		}
	}
}
