namespace SpeechExec.Recognition.Common.Data.SpeechMagic
{
    /// <summary>
    /// Where an autotext is kept: the user's own (application) autotexts, or those of the user's group.
    /// </summary>
    public enum AutotextLevel
    {
        App,
        Group
    }
}
