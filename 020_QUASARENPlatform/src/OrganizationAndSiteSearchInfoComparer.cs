/*
 * Compares search results by OrganizationUID alone, for use in sets, dictionaries or Distinct.
 */
using System.Collections.Generic;


namespace QUASAREN.Platform
{
    public class OrganizationAndSiteSearchInfoComparer : IEqualityComparer<OrganizationAndSiteSearchInfo>
    {

        /// <summary>
        /// Two results with UID 7 are equal even if their names differ. A null argument throws.
        /// </summary>
        public bool Equals(OrganizationAndSiteSearchInfo b1, OrganizationAndSiteSearchInfo b2)
        {
            if (b1.OrganizationUID == b2.OrganizationUID)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public int GetHashCode(OrganizationAndSiteSearchInfo p)
        {
            // Hashing the same UID that Equals compares keeps equal items in the same bucket.
            return p.OrganizationUID.GetHashCode();
        }
    }
}
