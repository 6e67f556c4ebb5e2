/*
 * Routes this assembly's trace output through TextDocumentLog, tagging the static traces with the
 * fixed component name "SmIaWordDocument".
 */
using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Common;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    [ComVisible(false)]
    public class SmIaWordDocumentLog : TextDocumentLog
    {
        public SmIaWordDocumentLog(string className, string method, params object[] paramList)
            : base(className, method, paramList)
        {
        }

        /// <summary>
        /// Hides the base static MethodTrace and forwards the class name, method name and arguments
        /// under that fixed component name.
        /// </summary>
        internal static new void MethodTrace(string className, string method, params object[] paramList)
        {
            TextDocumentLog.MethodTrace("SmIaWordDocument", className, method, paramList);
        }

        internal static new void Trace(string className, string method, string text, SmIaErrorLevel level)
        {
            TextDocumentLog.Trace("SmIaWordDocument", method, text, level);
        }
    }
}
