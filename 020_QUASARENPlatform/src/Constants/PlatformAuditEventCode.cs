/*
 * Numbers every platform audit event: sessions, object changes, passwords, file store and upload
 * steps, dictation posting, sign-in failures, purges, data deletion requests and deprovisioning.
 * Each member has an explicit value from 0 to 94, so the integer form of a code stays tied to its
 * name even if members are moved in the source.
 */
using System;

namespace QUASAREN.Platform.Constants 
{
    /// <summary>
    /// The enumerator that holds the possible values for 
    /// platform audit event codes.
    /// </summary>
    public enum PlatformAuditEventCode : int
    {
        /// <summary>
        /// None is 0, the default of an unset code.
        /// </summary>
        None = 0,
        SessionStart = 1,
        SessionEnd = 2,
        SessionRefused = 3,
        SessionTimedOut = 4,
        /// <summary>
        /// Object changes come in success and failure pairs: update is 5 and 6, create is 7 and 8,
        /// and delete is 9 and 10.
        /// </summary>
        ObjectUpdate = 5,
        ObjectUpdateFailed = 6,
        ObjectCreate = 7,
        ObjectCreateFailed = 8,
        ObjectDelete = 9,
        ObjectDeleteFailed = 10,
        ObjectGrant = 11,
        ObjectRevoke = 12,
        PasswordChanged = 13,
        ScheduledEventLaunched = 14,
        ThreadStarted = 15,
        ThreadCompleted = 16,
        DataCollectionUploadStarted = 17,
        DataCollectionUploadCompleted = 18,
        FileStoreFileDelete = 19,
        FileStoreFileDeleteWithInfo = 20,
        FileStoreFileFailedDelete = 21,
        FileStorePathPurgeResult = 22,
        FileStorePathPurgeInterrupted = 23,
        /// <summary>
        /// Upload-chunk codes run from 24 to 26: file created, block written and error.
        /// </summary>
        UploadFileChunkFileCreated = 24,
        UploadFileChunkBlockWritten = 25,
        UploadFileChunkError = 26,
        /// <summary>
        /// Dictation posting and the two pre-notify steps each use a begins, success and failure
        /// triple. Posting is 27 to 29, pre-notify is 38 to 40, and completing pre-notify is 41 to
        /// 43.
        /// </summary>
        PostDictationBegins = 27,
        PostDictationSuccess = 28,
        PostDictationFailure = 29,
        FileStoreMoveFileSuccess = 30,
        FileStoreMoveFileFailure = 31,
        DataCollectionUploadFailure = 32,
        RENVOFENRequestResetDNSProfileToLastKnownGood = 33,
        SUSProfileStatusMessage = 34,
        SUSTaskResultUpdated = 35,
        UserAdapted = 36,
        SUSTaskFailure = 37,
        PreNotifyDictationBegins = 38,
        PreNotifyDictationSuccess = 39,
        PreNotifyDictationFailure = 40,
        CompletePreNotifyBegins = 41,
        CompletePreNotifySuccess = 42,
        CompletePreNotifyFailure = 43,
        ValidateUserOEMSuccess = 44,
        ValidateUserOEMFailure = 45,
        ExternalSignoffUser = 46,
        SysAdminPasswordReset = 47,
		/// <summary>
		/// Used when the backup event is disabled.
		/// </summary>
		DatabaseBackupEventDisabled = 48,
		EXVEXTLogonFailure = 49,
		EXVLogonFailure = 50,
		eScriptionLogonFailure = 51,
		ValidateUserFailure = 52,
		ProvisionUserFailure = 53,
		FileDropAccessError = 54,
		DictationExistsInFileDrop = 55,
		CannotConfimDictationExistsInFileDrop = 56,
		OrganizationAccessManagerDisabledAccount = 57,
        ObjectEnabled = 58,
        ObjectDisabled = 59,
        TrendExecuted = 60,
		GroupsUserEnrollmentChanged = 61,
		UsersGroupEnrollmentChanged = 62,
        /// <summary>
        /// Marked Obsolete, so uses of these members are flagged at build time. They keep their
        /// numbers, so 63 and 64 still convert back to a named member.
        /// </summary>
        [Obsolete]
        RENVOFENRequestUpgradeProfileGood = 63,
        [Obsolete]
        NoFileDropSetup = 64,
        DatabasePerformanceCounters = 65,
        SpeechManagementAPICreateOrganizationRENVOFEN = 66,
        SpeechManagementAPICreateOrganizationOther = 67,
		AuthenticationSuccess = 68,
		AuthenticationFailure = 69,
		SessionClosedByUser = 70,
		SessionExpired = 71,
		SessionForceClosedByAdmin = 72,
		UserDisabledDueToInactivity = 73,
        StartPurgeProcess = 74,
        FinishPurgeProcess = 75,
        UserAccessedLog = 76,
		AutoProvisioningChanged = 77,
        /// <summary>
        /// User and organization deletion requests use the same five states in the same order.
        /// Users take 78 to 82 and organizations take 83 to 87, so an organization code is the
        /// matching user code plus five; for example, Failed is 82 and 87.
        /// </summary>
        UserDataDeletionRequestScheduled = 78,
        UserDataDeletionRequestInProcess = 79,
        UserDataDeletionRequestCompleted = 80,
        UserDataDeletionRequestRetry = 81,
        UserDataDeletionRequestFailed = 82,
        OrganizationDataDeletionRequestScheduled = 83,
        OrganizationDataDeletionRequestInProcess = 84,
        OrganizationDataDeletionRequestCompleted = 85,
        OrganizationDataDeletionRequestRetry = 86,
        OrganizationDataDeletionRequestFailed = 87,
	    /// <summary>
	    /// Deprovisioning outcomes take 88 to 93 and cover disable, delete, automatic confirmation,
	    /// manual confirmation and cancellation.
	    /// </summary>
	    DeprovisionUserDisabledAndLicxRevoked = 88,
		DeprovisionUserDeletedAndLicxRevoked = 89,
		DeprovisionUserAutomaticallyConfirmedForDelete = 90,
		DeprovisionUserConfirmedForDeprovision = 91,
		DeprovisionUserCancelledFromDeprovision = 92,
		DeprovisionUserAutomaticallyConfirmedForDisable = 93,
        OrganizationPasswordRequirementsChanged = 94,
    }
}
