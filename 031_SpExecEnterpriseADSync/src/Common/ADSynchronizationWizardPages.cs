namespace SpExec.Enterprise.ADSync.Common
{
    /// <summary>
    /// The pages of the AD synchronization wizard, in their order. The wizard counts from the end: the last page is
    /// the result, the one before it the result of the EMS synchronization.
    /// </summary>
    public enum ADSynchronizationWizardPages
    {
        Welcome,
        PreviewChanges,
        EMSSyncResult,
        Result
    }
}
