using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using Zentevik.GALNENIA.SpeechExec;

namespace SpeechExec.WorkflowManager.Client.UI
{
    /// <summary>
    /// Tracing from an object of this component: this.LogEnter() and this.LogEnter("{0}", value) trace the calling
    /// method's start under the object's class (the type itself for typeof(T).LogEnter), this.LogError(e) an error.
    /// </summary>
    internal static class TraceExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LogEnter(this object source, string argumentFormat = null, params object[] args)
        {
            if (Trace.IsLogEnabled())
            {
                MethodBase caller = new System.Diagnostics.StackFrame(1).GetMethod();
                Type type = source as Type ?? source.GetType();
                Trace.LogEnter(type.Name, caller.Name, argumentFormat, args);
            }
        }

        internal static void LogError(this object source, Exception exception)
        {
            Trace.LogError(exception);
        }
    }
}
