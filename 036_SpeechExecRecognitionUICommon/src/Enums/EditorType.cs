namespace SpeechExec.Recognition.UI.Common.Enums
{
    #region public enum EditorType
    /// <summary>
    /// Type of editor which needs the toolbar (the owner of the toolbar).
    /// </summary>
    public enum EditorType
    {
        /// <summary>
        /// Recorder is its owner
        /// </summary>
        Recorder = 0,

        /// <summary>
        /// Correction window is owner.
        /// </summary>
        CorrectionWindow = 1,

        /// <summary>
        /// Template editor is owner.
        /// </summary>
        TemplateEditor = 2,

        /// <summary>
        /// Autotext editor is owner.
        /// </summary>
        AutotextEditor = 3,
        
        /// <summary>
        /// Transcription Editor is owner.
        /// </summary>
        TranscriptionEditor = 4,

        /// <summary>
        /// Used for testing purposes.
        /// </summary>
        Other = 100
    } 
    #endregion
}
