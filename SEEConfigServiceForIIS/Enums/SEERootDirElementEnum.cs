namespace SEEConfigServiceForIIS.Enums
{
    /// <summary>
    /// The elements of an enterprise root folder: the folder itself (None) and the definition files that the
    /// configuration root reads from it.
    /// </summary>
    public enum SEERootDirElementEnum
    {
        None,
        GroupDefinitionFile,
        RelationshipDefinitionFile
    }
}
