using System.Drawing;

namespace SpeechExec.Core.UI.WinForms.Styling
{
    /// <summary>
    /// The names of the style library and style sets that the WinForms controls of the editors use, and their
    /// shared colours.
    /// </summary>
    public static class StyleConstants
    {
        public const string NEWSTYLESET = "NEWSTYLESET";
        public const string ULTRATOOLBARMAN_TRANSPARENT_MENU = "ULTRATOOLBARMAN_TRANSPARENT_MENU";
        public const string ULTRAGRID = "ULTRAGRID";
        public const string ULTRASTATUSBAR = "ULTRASTATUSBAR";
        public const string ONLREC_MENUBKGRPANEL = "ONLREC_MENUBKGRPANEL";

        public static readonly Color DefaultWindowBackgroundColor = Color.White;
        public static readonly Color DefaultFrameBorderColor = Color.Silver;
        public static readonly Color DefaultForeColor = Color.FromArgb(42, 90, 125);
    }
}
