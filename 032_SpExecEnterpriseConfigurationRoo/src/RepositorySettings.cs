/*
 * Checks and normalizes server lists typed by a user and stores the result in the repository
 * settings, on top of ReadOnlyRepositorySettings. A list is split into entries, and
 * GetValidServerString checks each one as "Server" or "Server:Port". IsServersSyntaxValid accepts
 * the list only if every entry passes. GetValidServersString instead drops the failing entries and
 * joins the rest with ";". The two Set methods write that filtered string to the base properties,
 * and Save passes on to the base ValidSave.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using SpExec.Enterprise.ConfigurationRoot.Exceptions;
using Zentevik.GALNENIA.SpeechExec.Common.SystemSettings.Enterprise;
using static Zentevik.GALNENIA.SpeechExec.Trace;
using Zentevik.GALNENIA.SpeechExec.Core.Exceptions;
using Zentevik.GALNENIA.SpeechExec.Core.Extensions;

namespace SpExec.Enterprise.ConfigurationRoot
{
    /// <summary>
    /// Roaming manageability applies to the whole settings class, so it covers every property
    /// redeclared below as well as those only inherited.
    /// </summary>
    [SettingsManageabilityAttribute(SettingsManageability.Roaming)]
    public class RepositorySettings : ReadOnlyRepositorySettings
    {
        public RepositorySettings(string seeRootPath)
            : base(seeRootPath)
        {
        }

        #region properties

        /// <summary>
        /// Each property below only forwards to the same-named base member, so the value is stored
        /// and read in ReadOnlyRepositorySettings. The redeclaration adds
        /// ApplicationScopedSettingAttribute and makes the member virtual at this level.
        /// </summary>
        [ApplicationScopedSettingAttribute()]
        public virtual Boolean IsADSynchronizationEnabled 
        {
            get
            {
                return base.IsADSynchronizationEnabled;
            }
            set
            {
                base.IsADSynchronizationEnabled = value;
            }
        }

        [ApplicationScopedSettingAttribute()]
        public virtual String CentralDictationRootPath
        {
            get
            {
                return base.CentralDictationRootPath;
            }
            set
            {
                base.CentralDictationRootPath = value;
            }
        }

        [ApplicationScopedSettingAttribute()]
        public virtual Boolean UseDisplayedUserNames 
        {
            get
            {
                return base.UseDisplayedUserNames;
            }
            set
            {
                base.UseDisplayedUserNames = value;
            }
        }

        [ApplicationScopedSettingAttribute()]
        public virtual String DefaultEnterpriseLicenseServerName
        {
            get
            {
                return base.DefaultEnterpriseLicenseServerName;
            }
            set
            {
                base.DefaultEnterpriseLicenseServerName = value;
            }
        }

        [ApplicationScopedSettingAttribute()]
        public virtual Int32 DefaultEnterpriseLicenseServerPort 
        {
            get
            {
                return base.DefaultEnterpriseLicenseServerPort;
            }
            set
            {
                base.DefaultEnterpriseLicenseServerPort = value;
            }
        }

        [ApplicationScopedSettingAttribute()]
        public virtual Boolean EMSEnabled 
        {
            get
            {
                return base.EMSEnabled;
            }
            set
            {
                base.EMSEnabled = value;
            }
        }

        [ApplicationScopedSettingAttribute()]
        public virtual String EMSLicenseServerAddress 
        {
            get
            {
                return base.EMSLicenseServerAddress;
            }
            set
            {
                base.EMSLicenseServerAddress = value;
            }
        }

        [ApplicationScopedSettingAttribute()]
        public virtual Int32 EMSLicenseServerPort 
        {
            get
            {
                return base.EMSLicenseServerPort;
            }
            set
            {
                base.EMSLicenseServerPort = value;
            }
        }

        [ApplicationScopedSettingAttribute()]
        public virtual String EntSpeechLiveServicesList 
        {
            get
            {
                return base.EntSpeechLiveServicesList;
            }
            set
            {
                base.EntSpeechLiveServicesList = value;
            }
        }

        [ApplicationScopedSettingAttribute()]
        public virtual Int32 DisplayedUserNameModeForPendingFolders 
        {
            get
            {
                return base.DisplayedUserNameModeForPendingFolders;
            }
            set
            {
                base.DisplayedUserNameModeForPendingFolders = value;
            }
        }

        [ApplicationScopedSettingAttribute()]
        public virtual String ADGroupNames 
        {
            get
            {
                return base.ADGroupNames;
            }
            set
            {
                base.ADGroupNames = value;
            }
        }


        #endregion

        #region Methode

        /// <summary>
        /// Accepts the list only if every entry passes GetValidServerString. For example
        /// "alpha;beta:8080" gives true, but "alpha;gamma:0" gives false, because port 0 is out of
        /// range. An input made only of separators has no entries, so the loop never runs and the
        /// result is true.
        /// </summary>
        public Boolean IsServersSyntaxValid(String uiServersString)
        {
            LogEnter("RepositorySettings", "SetRemoteSMAPIServers");

            // RemoveEmptyEntries drops the empty pieces from ";;" or a trailing newline, but not
            // pieces made only of blanks. For example "a;  ;b" keeps "  ", which later fails the
            // name check. Split on a null string throws.
            String[] uiIndividualServers = uiServersString.Split(new string[] { ";", Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            
            foreach (String uiServerString in uiIndividualServers)
            {
                // Loop until first invalid server name found
                if (GetValidServerString(uiServerString) == null)
                {
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Unlike IsServersSyntaxValid, invalid entries are skipped silently. For example " alpha ;
        /// beta:0080;gamma:0" becomes "alpha;beta:80".
        /// </summary>
        public String GetValidServersString(String uiServersString)
        {
            LogEnter("RepositorySettings", "GetValidServersString");

            List<String> validServers = new List<string>();
            String[] uiIndividualServers = uiServersString.Split(new string[] { ";", Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            foreach (String uiServerString in uiIndividualServers)
            {
                String validServerString = GetValidServerString(uiServerString);

                if (validServerString != null)
                {
                    validServers.Add(validServerString);
                }
            }

            // Entries come back in their input order, and duplicates are kept.
            return String.Join(";", validServers.ToArray());
        }

        /// <summary>
        /// Returns null for any rejected entry, and otherwise the trimmed name, with the port in
        /// parsed form if one was given.
        /// </summary>
        private String GetValidServerString(String uiServerString)
        {
            // An entry with two or more colons, such as an IPv6 address, splits into three or more
            // parts. It fails the length check below.
            String[] uiServerAndPort = uiServerString.Split(':');

            //// uiServerString is of the following form
            //// "ServerOnly" or "Server:Port"
            //// Thus, servername is uiServerAndPort[0] (which still may contain empty spaces)
            ////       uiServerAndPort[1] may not exist and even not be a valid int

            //// So check the array
            if (uiServerAndPort.Length != 1 && uiServerAndPort.Length != 2)
            {
                return null;
            }

            //  And servername
            if (String.IsNullOrWhiteSpace(uiServerAndPort[0]))
            {
                // Catches "" and ":80", whose name part is empty or only blanks.
                return null;
            }

            if (uiServerAndPort.Length == 1)
            {
                // Only surrounding blanks are removed. Blanks inside the name are kept.
                return uiServerAndPort[0].Trim();    
            }

            // Now there is the second part of Array uiServerAndPort[1] with the port in it -> check for valid integer
            Int32 parsedPort;
            // The port must parse as Int32 and fall in the 1 to 65535 range checked by IsInRange.
            // "x", "" (from "srv:") and "70000" are all rejected.
            if (!Int32.TryParse(uiServerAndPort[1], out parsedPort) || !parsedPort.IsInRange(1, 65535, true))
            {
                return null;
            }

            //// rebuilt server string and hold it in consolidated string
            String validServerString = uiServerAndPort[0].Trim() + ":" + parsedPort.ToString();
            // The port is written from the parsed number, so "srv:007" becomes "srv:7".
            return validServerString;
        }

        public void SetRemoteSMAPIServers(String uiServersString)
        {
            LogEnter("RepositorySettings", "SetRemoteSMAPIServers");

            // Stores only the valid entries. Call IsServersSyntaxValid first if a partly invalid
            // list must be refused rather than trimmed.
            RemoteSMAPIServers = GetValidServersString(uiServersString);
        }

        public void SetDataSynchronizationServers(String uiServersString)
        {
            LogEnter("RepositorySettings", "SetDataSynchronizationServers");

            // Uses the same filtering as SetRemoteSMAPIServers, so an input with no valid entry
            // stores an empty string.
            DataSynchronizationServers = GetValidServersString(uiServersString);
        }

        /// <summary>
        /// Replaces the base Save with the base ValidSave.
        /// </summary>
        public override void Save()
        {
            // The file can be edited
            ValidSave();
        }
        #endregion
    }
}
