namespace Zentevik.GALNENIA.SpeechExec.Common.EventHandling
{
    /// <summary>
    /// An event with no arguments (e.g. the audio state of the correction player changed).
    /// </summary>
    public delegate void VoidDelegate();
}
