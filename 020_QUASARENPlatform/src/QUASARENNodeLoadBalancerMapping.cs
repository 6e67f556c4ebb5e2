/*
 * Simple pair that maps a node name to a load balancer address, held in a list in
 * PlatformSettings.
 */
namespace QUASAREN.Platform
{
    public class QUASARENNodeLoadBalancerMapping
    {
        public string QUASARENNode { get; set; }
        public string QUASARENLoadBalancerAddress { get; set; }
    }
}
