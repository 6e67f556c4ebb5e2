namespace Zentevik.GALNENIA.SpeechExec
{
    /// <summary>
    /// Interface to the result of the extension
    /// </summary>
    public interface IExportResult
    {
        /// <summary>
        /// Result of the extension
        /// </summary>
        Result Result { get; }

        /// <summary>
        /// Returns the error ID to be found in the resources for the final error message 
        /// </summary>
        /// <returns>The Error ID defined in the resource file of the calling assembly. Return null or empty string if result is Result.Success.</returns>
        string LocalizedErrorMessage { get; }

        /// <summary>
        /// Returns the internal error message.
        /// </summary>
        /// <returns>Return null or empty string if result is not Result.Failed.</returns>
        string InternalErrorMessage { get; }
    }
}
