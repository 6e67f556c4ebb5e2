namespace Zentevik.GALNENIA.SpeechExec.Common.GroupSettings.Datasets
{
    /// <summary>
    /// The kinds of folder a user's relationships name; the configuration root's callers only use it as a key.
    /// </summary>
    public enum RelationshipFolderType
    {
    }
}
