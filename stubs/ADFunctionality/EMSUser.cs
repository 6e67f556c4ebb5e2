// Stand-in (see ADFunctionality.cs): a user of the Active Directory group of authors allowed to use the mobile service.
namespace SpExec.Enterprise.ADSync.Common
{
    public class EMSUser
    {
        public string LoginName { get; set; }

        public string DisplayedName { get; set; }
    }
}
