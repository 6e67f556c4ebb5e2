namespace Zentevik.GALNENIA.SpeechExec.Shared
{
    /// <summary>
    /// The role of a user in the worklist.
    /// </summary>
    public enum enWorklistUserRoleEnum
    {
        Unknown,
        Author,
        Transcriptionist
    }
}
