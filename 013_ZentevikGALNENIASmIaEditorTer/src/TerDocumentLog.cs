/*
 * A scoped trace logger: the constructor hands class, method and parameters to TextDocumentLog,
 * and Trace writes one message under the "SmIaTerDocument" source, labelled "class::method".
 */
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	internal sealed class TerDocumentLog : TextDocumentLog
	{
		public TerDocumentLog(string className, string method, params object[] paramList) : base(className, method, paramList)
		{
		}

		public static void Trace(string className, string method, string text, SmIaErrorLevel level) 
		{
			SmIaTrace.Write("SmIaTerDocument", className + "::" + method, text, level);
		}

	}
}
