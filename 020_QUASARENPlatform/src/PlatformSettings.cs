/*
 * Data contract holding platform-wide settings for mail, purging, resilience, session closing,
 * email verification and authentication profiles. The constructor fills in defaults, and the two
 * passwords are kept in SecureString fields behind string properties. Dispose releases those
 * SecureStrings. DataContractSerializer does not run constructors, so a deserialized instance
 * holds only what the payload carries: absent ints read 0, absent bools false, and absent lists
 * null.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.Serialization;
using System.Security;

namespace QUASAREN.Platform
{

    [DataContract]
    public class PlatformSettings : IExtensibleDataObject, IDisposable
    {
        /// <summary>
        /// These are the backing stores for SMTPPassword and DataCollectionFTPServerPassword. They
        /// stay null until a value is assigned.
        /// </summary>
        private SecureString _smtpPassword = null;
        private SecureString _dataCollectionFTPServerPassword = null;

        /// <summary>
        /// Sets the defaults. Members left unset here keep the type's default: SMTPHost, SMTPPort,
        /// SMTPDefaultFromAccount, SMTPUsername, the FTP path and login are null,
        /// SMTPMessageFailureRetry and PurgeConvertedUsageTxThresholdDays are 0, and HelpEnabled
        /// and LINQtoSQLTraceOutput are false.
        /// </summary>
        public PlatformSettings()
        {
            PurgeUnreadMessageThreshold = 90;
            SMTPUseDefaultCredentials = true;
            SMTPEnableSSL = false;
            SMTPEnabled = true;
            DisableQUASARENDatabaseBackupManagement = false;
            NMCBaseURL = "";
            NMCAdminSecuritySetting = false;
            DragonProfessionalHostedEnvironment = false;
            EnableNPILookup = false;
            SpeechCommandSpokenFormExtendedChars = true;
            EnableServiceCallLatencyMessages = false;
            MessageLatencyThreshold = 2;
            AuditEventPurgerSetting = 395;
            QUASARENAlertPurgerThreshold = 365;
            LogFilePurgerThreshold = 90;
            LogFileStorage = 0;
            QUASARENPurgerBlockDeleteDelay = 5;
            QUASARENPurgerBlockSize = 5000;
            RedirectNMCGlobalAddress = false;
            NMCGlobalAddress = string.Empty;
            QUASARENNodeLoadBalancerMappings = new List<QUASARENNodeLoadBalancerMapping>();
            ForceUsageConversionTaskToPrimay = true;

            // Resilience defaults: poll every 30 seconds, accept 5 seconds of replication lag,
            // retry once, and wait between 5 and 60 seconds before a retry. The properties accept
            // any int, so it is up to callers to keep the minimum at or below the maximum.
            ResiliencePollingIntervalSeconds = 30;
            ResilienceAcceptableReplicationLagSeconds = 5;
            ResilienceReadOnlySwitchoverThresholdPercentage = 5;
            ResilienceReadOnlySwitchoverFloor = 30;
            ResilienceMaxRetry = 1;
            ResilienceMaxWaitToRetrySeconds = 60;
            ResilienceMinWaitToRetrySeconds = 5;

            // With these defaults the session-closing work runs every 60 seconds, compacts past
            // 500 queued records, deletes at most 4999 records per batch and waits at most 20
            // minutes between deletes.
            CloseSessionMaxQueueSize = 500;
            CloseSessionProcessIntervalSeconds = 60;
            CloseSessionMaxWaitBetweenDeleteMinutes = 20;
            CloseSessionMaxRecordsPerDelete = 4999;

            MigratingSpeechUsageData = false;

            EnableEmailVerificationForAdmins = false;
            AdminEmailVerificationExpirationHours = 1;

            // Both lists start empty here, so code running on a freshly constructed instance can
            // add to them without a null check.
            HIMCentralAuthenticationProfiles = new List<HIMCentralAuthenticationProfile>();

            _smtpPassword = null;
            _dataCollectionFTPServerPassword = null;
        }


        [DataMember]
        public int PurgeUnreadMessageThreshold { get; set; }

        [DataMember]
        public string SMTPDefaultFromAccount { get; set; }

        [DataMember]
        public string SMTPHost { get; set; }

        /// <summary>
        /// SMTPPort is text, not a number, so parsing and range checks are left to whoever uses it.
        /// </summary>
        [DataMember]
        public string SMTPPort { get; set; }

        [DataMember]
        public bool SMTPEnableSSL { get; set; }

        [DataMember]
        public bool SMTPUseDefaultCredentials { get; set; }

        [DataMember]
        public string SMTPUsername { get; set; }

        /// <summary>
        /// The value passes through NetworkCredential to move between a plain string and the
        /// SecureString field. Because the property is a DataMember, serialization reads the plain
        /// string through this getter, and deserialization stores it through the setter.
        /// </summary>
        [DataMember]
        public string SMTPPassword
        {
            get
            {
                NetworkCredential credential = new NetworkCredential(String.Empty, _smtpPassword);
                return credential.Password;
            }
            set
            {
                NetworkCredential credential = new NetworkCredential(String.Empty, value);
                _smtpPassword = credential.SecurePassword;
            }
        }

        [DataMember]
        public int SMTPMessageFailureRetry { get; set; }

        [DataMember]
        public bool SMTPEnabled { get; set; }

        [DataMember]
        public bool DisableQUASARENDatabaseBackupManagement { get; set; }

        [DataMember]
        public string NMCBaseURL { get; set; }

        [DataMember]
        public int PurgeConvertedUsageTxThresholdDays { get; set; }

        [DataMember]
        public bool NMCAdminSecuritySetting { get; set; }

        [DataMember]
        public bool DragonProfessionalHostedEnvironment { get; set; }

        [DataMember]
        public string DataCollectionFTPServerPath { get; set; }

        [DataMember]
        public string DataCollectionFTPServerLogin { get; set; }

        /// <summary>
        /// Works the same way as SMTPPassword, using its own SecureString field.
        /// </summary>
        [DataMember]
        public string DataCollectionFTPServerPassword
        {
            get
            {
                NetworkCredential credential = new NetworkCredential(String.Empty, _dataCollectionFTPServerPassword);
                return credential.Password;
            }
            set
            {
                NetworkCredential credential = new NetworkCredential(String.Empty, value);
                _dataCollectionFTPServerPassword = credential.SecurePassword;
            }
        }

        [DataMember]
        public bool LINQtoSQLTraceOutput { get; set; }

        [DataMember]
        public bool EnableNPILookup { get; set; }

        [DataMember]
        public bool SpeechCommandSpokenFormExtendedChars { get; set; }

        [DataMember]
        public bool EnableServiceCallLatencyMessages { get; set; }

        [DataMember]
        public int MessageLatencyThreshold { get; set; }

        [DataMember]
        public int AuditEventPurgerSetting { get; set; }

        [DataMember]
        public int LogFilePurgerThreshold { get; set; }

        [DataMember]
        public int QUASARENAlertPurgerThreshold { get; set; }

        [DataMember]
        public int QUASARENPurgerBlockSize { get; set; }

        [DataMember]
        public int QUASARENPurgerBlockDeleteDelay { get; set; }

        [DataMember]
        public int LogFileStorage { get; set; }

        [DataMember]
        public bool HelpEnabled { get; set; }

        [DataMember]
        public bool RedirectNMCGlobalAddress { get; set; }

        [DataMember]
        public string NMCGlobalAddress { get; set; }

        /// <summary>
        /// Each entry pairs a node with a load balancer address. The list is empty after
        /// construction but can be null after deserialization.
        /// </summary>
        [DataMember]
        public List<QUASARENNodeLoadBalancerMapping> QUASARENNodeLoadBalancerMappings { get; set; }

        [DataMember]
        public bool ForceUsageConversionTaskToPrimay { get; set; }

        #region Data Resiliency Settings

        [DataMember]
        public int ResiliencePollingIntervalSeconds { get; set; }

        [DataMember]
        public int ResilienceReadOnlySwitchoverThresholdPercentage { get; set; }

        [DataMember]
        public int ResilienceReadOnlySwitchoverFloor { get; set; }

        [DataMember]
        public int ResilienceAcceptableReplicationLagSeconds { get; set; }

        [DataMember]
        public int ResilienceMaxRetry { get; set; }

        [DataMember]
        public int ResilienceMinWaitToRetrySeconds { get; set; }

        [DataMember]
        public int ResilienceMaxWaitToRetrySeconds { get; set; }

        #endregion
        #region Email Verification Settings

        [DataMember]
        public bool EnableEmailVerificationForAdmins { get; set; }

        [DataMember]
        public int AdminEmailVerificationExpirationHours { get; set; }

        #endregion

        #region HIMCentralAuthentication Settings

        [DataMember]
        public List<HIMCentralAuthenticationProfile> HIMCentralAuthenticationProfiles { get; set; }

        #endregion

        /// <summary>
        /// Controls closing pending session activity - the number of records in the queue
        /// beyond which the data can get compacted
        /// </summary>
        [DataMember]
        public int CloseSessionMaxQueueSize { get; set; }
        /// <summary>
        /// Controls closing pending session activity - the number of seconds between
        /// executions of the logic
        /// </summary>
        [DataMember]
        public int CloseSessionProcessIntervalSeconds { get; set; }
        /// <summary>
        /// Maximum number of minutes that will be inserted between batch deletes of a job that
        /// is located in one of the nodes with a heavy load
        /// </summary>
        [DataMember]
        public int CloseSessionMaxWaitBetweenDeleteMinutes { get; set; }
        /// <summary>
        /// Maximum number of records the logic will consider in a single delete batch.
        /// </summary>
        [DataMember]
        public int CloseSessionMaxRecordsPerDelete { get; set; }

        [DataMember]
        public bool MigratingSpeechUsageData { get; set; }

        #region IExtensibleDataObject Members

        public ExtensionDataObject ExtensionData { get;  set; }

        #endregion


        #region IDisposable Members

        /// <summary>
        /// Disposes each SecureString that is present and nulls its field, so a second call does
        /// nothing. A password assigned after Dispose creates a new SecureString, which the next
        /// Dispose releases.
        /// </summary>
        public void Dispose()
        {
            if (_smtpPassword != null)
            {
                _smtpPassword.Dispose();
                _smtpPassword = null;
            }

            if (_dataCollectionFTPServerPassword != null)
            {
                _dataCollectionFTPServerPassword.Dispose();
                _dataCollectionFTPServerPassword = null;
            }
        }

        #endregion
    }
}
