using System;
using System.Collections.Generic;

namespace SpExec.Enterprise.ADSync.Common
{
    /// <summary>
    /// The Active Directory holds entries more than once: groups (no container) or users in the container named.
    /// </summary>
    public class DuplicatedADEntryException : Exception
    {
        public DuplicatedADEntryException(string container, List<string> duplicatedEntries)
            : base("These Active Directory entries stand more than once" + (string.IsNullOrEmpty(container) ? "" : " in '" + container + "'")
                + ": " + string.Join(", ", duplicatedEntries))
        {
            Container = container;
            DuplicatedEntries = duplicatedEntries;
        }

        public string Container { get; private set; }

        public List<string> DuplicatedEntries { get; private set; }
    }
}
