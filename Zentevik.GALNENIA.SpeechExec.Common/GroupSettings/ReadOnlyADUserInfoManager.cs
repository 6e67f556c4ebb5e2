using System;
using System.Collections.Generic;
using System.IO;

using Newtonsoft.Json;

namespace Zentevik.GALNENIA.SpeechExec.Common.GroupSettings
{
    /// <summary>
    /// The names of the Active Directory users, read from the AD user info file (JSON, an ADUserInfoFileJson), keyed
    /// by login name ignoring case. A file that isn't there yet holds no users.
    /// </summary>
    public class ReadOnlyADUserInfoManager
    {
        protected readonly string _ADUserInfoFilePath;
        protected readonly Dictionary<string, ADUserInfoJson> _ADUsers = new Dictionary<string, ADUserInfoJson>(StringComparer.OrdinalIgnoreCase);

        public ReadOnlyADUserInfoManager(string adUserInfoFilePath)
        {
            Trace.LogEnter(nameof(ReadOnlyADUserInfoManager), nameof(ReadOnlyADUserInfoManager), "{0}", adUserInfoFilePath);

            _ADUserInfoFilePath = adUserInfoFilePath;
            if (File.Exists(adUserInfoFilePath))
            {
                var fileContent = JsonConvert.DeserializeObject<ADUserInfoFileJson>(File.ReadAllText(adUserInfoFilePath));
                foreach (var userInfo in fileContent?.ActiveDirectoryUsers ?? new ADUserInfoJson[0])
                {
                    _ADUsers[userInfo.ADLoginName] = userInfo;
                }
            }
        }

        /// <summary>
        /// Forgets the users read.
        /// </summary>
        protected void DeinitializeInstance()
        {
            Trace.LogEnter(nameof(ReadOnlyADUserInfoManager), nameof(DeinitializeInstance));

            _ADUsers.Clear();
        }
    }
}
