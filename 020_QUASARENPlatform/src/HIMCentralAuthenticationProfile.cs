/*
 * Simple holder for one authentication profile's name, federation server and client id, which
 * PlatformSettings keeps in a list.
 */
namespace QUASAREN.Platform
{
    public class HIMCentralAuthenticationProfile
    {
        public string Name { get; set; }
        public string FederationServer { get; set; }
        public string ClientId { get; set; }
    }
}
