using System;
using System.Xml.Serialization;

namespace QUASAREN.Platform
{
    /// <summary>
    /// An AuditTableEnum represents a type of SQL table that can
    /// exist as a source of some physical data in the database.
    /// </summary>
    public enum AuditTableEnum
    {
        /// <summary>
        /// This value indicates that there is no SQL table that corresponds to the current operation.
        /// </summary>
        None,

        /// <summary>
        /// This value indicates that the SQL table is the Account table.
        /// </summary>
        Account,

        /// <summary>
        /// This value indicates that the SQL table is the ActiveSessions table.
        /// </summary>
        ActiveSessions,

        /// <summary>
        /// This value indicates that the SQL table is the BillingData table.
        /// </summary>
        BillingData,

        /// <summary>
        /// This value indicates that the SQL table is the GrantedRights table.
        /// </summary>
        GrantedRights,

        /// <summary>
        /// This value indicates that the SQL table is the GroupEnrollment table.
        /// </summary>
        GroupEnrollment,

        /// <summary>
        /// This value indicates that the SQL table is the Groups table.
        /// </summary>
        Groups,

        /// <summary>
        /// This value indicates that the SQL table is the License table.
        /// </summary>
        License,

        /// <summary>
        /// This value indicates that the SQL table is the LicenseType table.
        /// </summary>
        LicenseType,

        /// <summary>
        /// This value indicates that the SQL table is the Messages table.
        /// </summary>
        Messages,

        /// <summary>
        /// This value indicates that the SQL table is the Product table.
        /// </summary>
        Product,

        /// <summary>
        /// This value indicates that the SQL table is the RightFilter table.
        /// </summary>
        RightFilter,

        /// <summary>
        /// This value indicates that the SQL table is the Rights table.
        /// </summary>
        Rights,

        /// <summary>
        /// This value indicates that the SQL table is the Role table.
        /// </summary>
        Role,

        /// <summary>
        /// This value indicates that the SQL table is the Settings table.
        /// </summary>
        Settings,

        /// <summary>
        /// This value indicates that the SQL table is the Sites table.
        /// </summary>
        Sites,

        /// <summary>
        /// This value indicates that the SQL table is the Users table.
        /// </summary>
        Users,

        /// <summary>
        /// This value indicates the the SQL table is the DownloadedPackages table.
        /// </summary>
        DownloadedPackages,

        /// <summary>
        /// This value indicates that the SQL table is the NASSchedule table.
        /// </summary>
        NASSchedule,

        /// <summary>
        /// This value indicated that the SQL table is the LicenseKey table.
        /// </summary>
        LicenseKey,

        /// <summary>
        /// This value indicates that the SQL table is the SystemConfiguration table.
        /// </summary>
        SystemConfiguration,

        /// <summary>
        /// This value indicates that the SQL table is the EID table.
        /// </summary>
        EID,

        /// <summary>
        /// This value indicates that the SQL table is the Credential table.
        /// </summary>
        Credential,

        /// <summary>
        /// This value indicates that the SQL table is the KPITransaction table.
        /// </summary>
        KPITransaction,

        /// <summary>
        /// This value indicates that the SQL table is the UsageTransaction table.
        /// </summary>
        UsageTransaction,

        /// <summary>
        /// This value indicates that the SQL table is the OEM table.
        /// </summary>
        OEM,

        /// <summary>
        /// This value indicates that the SQL table is the Domain table.
        /// </summary>
        Domain,

        /// <summary>
        /// This value indicates that the SQL table is the DictationUpload table.
        /// </summary>
        DictationUpload,

        /// <summary>
        /// This value indicates that the SQL table is the Text Correction table.
        /// </summary>
        SpeechAutoText,

        /// <summary>
        /// This value indicates that the SQL table is the CredentialToken table.
        /// </summary>
        CredentialToken,

        /// <summary>
        /// This value indicates that the SQL table is the CredentialSystem table.
        /// </summary>
        CredentialSystem,

        /// <summary>
        /// This value indicates that the SQL table is the CredentialNTLM table.
        /// </summary>
        CredentialNTLM,

        /// <summary>
        /// This value indicates that the SQL table is the Speech Command table.
        /// </summary>
        SpeechCommand,

        /// <summary>
        /// This value indicates that the SQL table is the Speech Command Set table.
        /// </summary>
        SpeechCommandSet,

        /// <summary>
        /// This value indicates that the SQL table is the Speech Word table.
        /// </summary>
        SpeechWord,

        /// <summary>
        /// This value indicates that the SQL table is the AutoProvisioning table.
        /// </summary>
        AutoProvisioning,

        /// <summary>
        /// This value indicates that the SQL table is the Cluster table.
        /// </summary>
        Cluster,

        /// <summary>
        /// This value indicates that the SQL table is the Data Privacy Setting table.
        /// </summary>
        DataPrivacySettings,

        /// <summary>
        /// This value indicates that the SQL table is the Grants table.
        /// </summary>
        Grants,

        /// <summary>
        /// This value indicates that the SQL table is the Privileges table.
        /// </summary>
        Privileges,
    } // Enum.
} // Namespace.
