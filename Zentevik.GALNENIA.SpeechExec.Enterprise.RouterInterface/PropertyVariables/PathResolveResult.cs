using System.Collections.Generic;

namespace Zentevik.GALNENIA.SpeechExec.Enterprise.RouterInterface.PropertyVariables
{
    /// <summary>
    /// A destination path with its variables replaced by a dictation's property values.
    /// </summary>
    public class PathResolveResult
    {
        public PathResolveResult(string resolvedPath, List<DestinationPathVariableSample> variables)
        {
            ResolvedPath = resolvedPath;
            Variables = variables;
        }

        public string ResolvedPath { get; private set; }

        /// <summary>
        /// The resolved path is longer than the longest folder path (other values may still fit).
        /// </summary>
        public bool IsResolvedPathTooLong
        {
            get { return ResolvedPath.Length > DictationDestinationPathResolver.MaximumPathLength; }
        }

        /// <summary>
        /// Each variable of the path once, in the order they stand, with its value.
        /// </summary>
        public List<DestinationPathVariableSample> Variables { get; private set; }
    }
}
