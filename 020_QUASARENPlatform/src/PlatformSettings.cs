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
        private SecureString _smtpPassword = null;
        private SecureString _dataCollectionFTPServerPassword = null;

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

            ResiliencePollingIntervalSeconds = 30;
            ResilienceAcceptableReplicationLagSeconds = 5;
            ResilienceReadOnlySwitchoverThresholdPercentage = 5;
            ResilienceReadOnlySwitchoverFloor = 30;
            ResilienceMaxRetry = 1;
            ResilienceMaxWaitToRetrySeconds = 60;
            ResilienceMinWaitToRetrySeconds = 5;

            CloseSessionMaxQueueSize = 500;
            CloseSessionProcessIntervalSeconds = 60;
            CloseSessionMaxWaitBetweenDeleteMinutes = 20;
            CloseSessionMaxRecordsPerDelete = 4999;

            MigratingSpeechUsageData = false;

            EnableEmailVerificationForAdmins = false;
            AdminEmailVerificationExpirationHours = 1;

            HIMCentralAuthenticationProfiles = new List<HIMCentralAuthenticationProfile>();

            _smtpPassword = null;
            _dataCollectionFTPServerPassword = null;
        }


        public int PurgeUnreadMessageThreshold { get; set; }

        public string SMTPDefaultFromAccount { get; set; }

        public string SMTPHost { get; set; }

        public string SMTPPort { get; set; }

        public bool SMTPEnableSSL { get; set; }

        public bool SMTPUseDefaultCredentials { get; set; }

        public string SMTPUsername { get; set; }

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

        public int SMTPMessageFailureRetry { get; set; }

        public bool SMTPEnabled { get; set; }

        public bool DisableQUASARENDatabaseBackupManagement { get; set; }

        public string NMCBaseURL { get; set; }

        public int PurgeConvertedUsageTxThresholdDays { get; set; }

        public bool NMCAdminSecuritySetting { get; set; }

        public bool DragonProfessionalHostedEnvironment { get; set; }

        public string DataCollectionFTPServerPath { get; set; }

        public string DataCollectionFTPServerLogin { get; set; }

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

        public bool LINQtoSQLTraceOutput { get; set; }

        public bool EnableNPILookup { get; set; }

        public bool SpeechCommandSpokenFormExtendedChars { get; set; }

        public bool EnableServiceCallLatencyMessages { get; set; }

        public int MessageLatencyThreshold { get; set; }

        public int AuditEventPurgerSetting { get; set; }

        public int LogFilePurgerThreshold { get; set; }

        public int QUASARENAlertPurgerThreshold { get; set; }

        public int QUASARENPurgerBlockSize { get; set; }

        public int QUASARENPurgerBlockDeleteDelay { get; set; }

        public int LogFileStorage { get; set; }

        public bool HelpEnabled { get; set; }

        public bool RedirectNMCGlobalAddress { get; set; }

        public string NMCGlobalAddress { get; set; }

        public List<QUASARENNodeLoadBalancerMapping> QUASARENNodeLoadBalancerMappings { get; set; }

        public bool ForceUsageConversionTaskToPrimay { get; set; }

        #region Data Resiliency Settings

        public int ResiliencePollingIntervalSeconds { get; set; }

        public int ResilienceReadOnlySwitchoverThresholdPercentage { get; set; }

        public int ResilienceReadOnlySwitchoverFloor { get; set; }

        public int ResilienceAcceptableReplicationLagSeconds { get; set; }

        public int ResilienceMaxRetry { get; set; }

        public int ResilienceMinWaitToRetrySeconds { get; set; }

        public int ResilienceMaxWaitToRetrySeconds { get; set; }

        #endregion
        #region Email Verification Settings

        public bool EnableEmailVerificationForAdmins { get; set; }

        public int AdminEmailVerificationExpirationHours { get; set; }

        #endregion

        #region HIMCentralAuthentication Settings

        public List<HIMCentralAuthenticationProfile> HIMCentralAuthenticationProfiles { get; set; }

        #endregion

        /// <summary>
        /// Controls closing pending session activity - the number of records in the queue
        /// beyond which the data can get compacted
        /// </summary>
        public int CloseSessionMaxQueueSize { get; set; }
        /// <summary>
        /// Controls closing pending session activity - the number of seconds between
        /// executions of the logic
        /// </summary>
        public int CloseSessionProcessIntervalSeconds { get; set; }
        /// <summary>
        /// Maximum number of minutes that will be inserted between batch deletes of a job that
        /// is located in one of the nodes with a heavy load
        /// </summary>
        public int CloseSessionMaxWaitBetweenDeleteMinutes { get; set; }
        /// <summary>
        /// Maximum number of records the logic will consider in a single delete batch.
        /// </summary>
        public int CloseSessionMaxRecordsPerDelete { get; set; }

        public bool MigratingSpeechUsageData { get; set; }

        #region IExtensibleDataObject Members

        public ExtensionDataObject ExtensionData { get;  set; }

        #endregion


        #region IDisposable Members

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
