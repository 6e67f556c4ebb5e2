namespace Zentevik.GALNENIA.SpeechExec.Shared
{
    /// <summary>
    /// The basic value types of dictation properties.
    /// </summary>
    public enum enBasicTypes
    {
        LONG,
        DOUBLE,
        STRING,
        DATE,
        TIME
    }
}
