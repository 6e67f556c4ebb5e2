namespace SpeechExec.Recognition.UI.Common.Enums
{
    /// <summary>
    /// The available modes to export the recognition dictation
    /// to RTF or DOC. The speech recognition text is exported after the end of
    /// recording (after Finish Dictation).
    /// </summary>
    public enum SpeechKitFinishExportMode
    {
        /// <summary>
        /// Display the dialog from which it is possible to 
        /// to export the recognition dictation to RTF or DOC.
        /// </summary>
        DisplayDialog = 0,

        /// <summary>
        /// Export the recognition dictation to RTF
        /// and do not display the dialog.
        /// </summary>
        ExportToRtf = 2,

        /// <summary>
        /// Export the recognition dictation to DOC
        /// and do not display the dialog.
        /// </summary>
        ExportToDoc = 3,

        /// <summary>
        /// Do not export the recognition dictation
        /// and do not display the dialog.
        /// </summary>
        DoNotExport = 4
    }
}
