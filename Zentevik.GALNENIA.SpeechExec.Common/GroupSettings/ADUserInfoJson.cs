namespace Zentevik.GALNENIA.SpeechExec.Common.GroupSettings
{
    /// <summary>
    /// The names of an Active Directory user, as the AD user info file keeps them.
    /// </summary>
    public class ADUserInfoJson
    {
        public string ADLoginName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string DisplayName { get; set; }
    }
}
