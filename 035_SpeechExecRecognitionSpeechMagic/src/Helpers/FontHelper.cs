using System.Drawing;
using Trace = Zentevik.GALNENIA.SpeechExec.Trace;

namespace SpeechExec.Recognition.SpeechMagic.UI.Helpers
{
    /// <summary>
    /// Helper class to set bold and italic to toolbuttons
    /// </summary>
    public class FontHelper
    {
        /// <summary>
        /// Get font style for a required font
        /// </summary>
        public FontStyle GetNewFontStyle(Font currentFont, FontStyle fontStyle, bool set)
        {
            Trace.LogEnter(currentFont, fontStyle, set);
            
            if (fontStyle == FontStyle.Regular || currentFont == null)
            {
                if (!set)
                {
                    return FontStyle.Regular;
                }

                return fontStyle;
            }

            if (!set)
            {
                return currentFont.Style & (~fontStyle);
            }

            return currentFont.Style | fontStyle;
        }
    }
}
