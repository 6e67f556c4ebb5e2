// Stand-in (see ADFunctionality.cs): the users of the Active Directory group of authors allowed to use the mobile
// service, as ADFunctionality.CollectEMSUsers finds them.
namespace SpExec.Enterprise.ADSync.Common
{
    public class EMSUsers
    {
        public EMSUser[] ValidUsers { get; set; }

        public EMSUser[] InvalidUsers { get; set; }
    }
}
