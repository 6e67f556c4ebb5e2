namespace SpExec.Enterprise.ADSync.Common
{
    /// <summary>
    /// How a group or user of the Active Directory differs from the configuration root.
    /// </summary>
    public enum ADChangeState
    {
        Intact,
        Added,
        Deleted,
        Changed,
        UsersChanged
    }
}
