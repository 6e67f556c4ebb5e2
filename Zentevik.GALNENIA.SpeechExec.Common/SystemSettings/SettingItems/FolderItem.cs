namespace Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.SettingItems
{
    /// <summary>
    /// A folder setting (a group's finished folder, a user's relationship folder). The configuration root's callers
    /// only hand it on.
    /// </summary>
    public class FolderItem
    {
    }
}
