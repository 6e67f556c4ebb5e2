namespace Zentevik.GALNENIA.SpeechExec
{
    /// <summary>
    /// Standard results of an activity.
    /// </summary>
    public enum Result
    {
        /// <summary>
        /// Returned, if the operation was successful.
        /// </summary>
        Success = 1,

        /// <summary>
        /// Returned if any error ocurred.
        /// </summary>
        Failed = 2,

        /// <summary>
        /// Returned if the dictation import has been canceled by the user.
        /// </summary>
        Canceled = 3
    }
}
