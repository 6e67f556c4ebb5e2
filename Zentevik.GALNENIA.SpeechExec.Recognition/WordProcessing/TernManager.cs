namespace Zentevik.GALNENIA.SpeechExec.Recognition.WordProcessing
{
    /// <summary>
    /// The program's access to the rich-text control (SubSystems.TE.Tern) that prints and previews documents.
    /// </summary>
    public class TernManager
    {
        public static TernManager I { get; } = new TernManager();

        /// <summary>
        /// Hands the program's licence of the control to the control before one is created. The key is not part of
        /// these sources, and the control's stand-in (stubs/Tern) asks for none: nothing is handed on here.
        /// </summary>
        public static void SetLicenseKey()
        {
        }
    }
}
