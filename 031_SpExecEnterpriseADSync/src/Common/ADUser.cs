namespace SpExec.Enterprise.ADSync.Common
{
    /// <summary>
    /// A user of the Active Directory: its login name and the names it is shown with.
    /// </summary>
    public class ADUser
    {
        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }
    }
}
