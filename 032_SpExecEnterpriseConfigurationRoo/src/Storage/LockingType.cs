namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
    /// <summary>
    /// The application that locks the repository; written into the lock file.
    /// </summary>
    public enum LockingType
    {
        Unknown,
        EnterpriseManager,
        UserRelationshipManager,
        SEADSyncTool,
        ImportSpeechMagicUsersTool,
        LockFileWithTimeOut
    }
}
