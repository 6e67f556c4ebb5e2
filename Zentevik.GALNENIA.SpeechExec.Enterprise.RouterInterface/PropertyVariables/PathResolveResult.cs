using System.Collections.Generic;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables
{
    /// <summary>
    /// A destination path with its variables replaced by a dictation's property values.
    /// </summary>
    public class PathResolveResult
    {
        public PathResolveResult(string resolvedPath, bool isResolvedPathTooLong, List<DestinationPathVariableSample> variables)
        {
            ResolvedPath = resolvedPath;
            IsResolvedPathTooLong = isResolvedPathTooLong;
            Variables = variables;
        }

        public string ResolvedPath { get; private set; }

        /// <summary>
        /// The resolved path is longer than the longest folder path (other values may still fit).
        /// </summary>
        public bool IsResolvedPathTooLong { get; private set; }

        /// <summary>
        /// Each variable of the path once, in the order they stand, with its value.
        /// </summary>
        public List<DestinationPathVariableSample> Variables { get; private set; }
    }
}
