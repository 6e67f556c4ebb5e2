namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
    /// <summary>
    /// The roles a user has through the groups it belongs to.
    /// </summary>
    public enum UserRole
    {
        Undefined,
        Author,
        Transcriptionist,
        Both
    }
}
