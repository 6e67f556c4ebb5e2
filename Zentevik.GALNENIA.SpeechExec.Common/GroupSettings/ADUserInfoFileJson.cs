namespace Zentevik.GALNENIA.SpeechExec.Common.GroupSettings
{
    /// <summary>
    /// The content of the AD user info file.
    /// </summary>
    public class ADUserInfoFileJson
    {
        public ADUserInfoJson[] ActiveDirectoryUsers { get; set; }
    }
}
