namespace SpeechExec.Recognition.SpeechKit.UI.Models
{
    /// <summary>
    /// How the recorder sends its document by e-mail (SpeechKitRecorderVM.OnEmailDocument hands on the RTF file and
    /// the text).
    /// </summary>
    public enum EmailDocumentOption
    {
        None,
        AsAttachment,
        AsText
    }
}
