namespace SpExec.Enterprise.ConfigurationRoot.Storage
{
    /// <summary>
    /// The role of an enterprise group: author, transcriptionist or both (All).
    /// </summary>
    public enum GroupRole
    {
        None,
        Author,
        Transcriptionist,
        All
    }
}
