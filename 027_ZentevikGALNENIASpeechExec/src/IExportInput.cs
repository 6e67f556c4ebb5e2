using System.Collections.Generic;

namespace Zentevik.GALNENIA.SpeechExec
{
    /// <summary>
    /// Interface to the input of the extension
    /// </summary>
    public interface IExportInput
    {
        /// <summary>
        /// Metadata which came form SpeechExec to the extension
        /// </summary>
        /// <returns> The metadata which SpeechExec wants to store</returns>
        IEnumerable<KeyValuePair<string, string>> Metadata { get; }
    }
}
