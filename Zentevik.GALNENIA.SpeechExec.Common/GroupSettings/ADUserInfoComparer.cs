using System;
using System.Collections.Generic;

namespace Zentevik.GALNENIA.SpeechExec.Common.GroupSettings
{
    /// <summary>
    /// Two AD user infos are the same user when their login names are equal, ignoring case.
    /// </summary>
    public class ADUserInfoComparer : IEqualityComparer<ADUserInfoJson>
    {
        public bool Equals(ADUserInfoJson x, ADUserInfoJson y)
        {
            return string.Equals(x?.ADLoginName, y?.ADLoginName, StringComparison.OrdinalIgnoreCase);
        }

        public int GetHashCode(ADUserInfoJson obj)
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(obj.ADLoginName ?? string.Empty);
        }
    }
}
