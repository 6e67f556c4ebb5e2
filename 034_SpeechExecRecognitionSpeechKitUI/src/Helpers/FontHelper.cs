/*
 * Works out a font style with one style flag turned on or off.
 */
using System.Drawing;
using Zentevik.GALNENIA.SpeechExec;

namespace SpeechExec.Recognition.SpeechKit.UI.Helpers
{
    public class FontHelper
    {

        public FontStyle GetNewFontStyle(Font currentFont, FontStyle fontStyle, bool set)
		{
			Trace.LogEnter("FontHelper", "GetNewFontStyle", "{0}, {1}, {2}", currentFont, fontStyle, set);

			if ((fontStyle == FontStyle.Regular) || (currentFont == null))
			{
				return set ? fontStyle : FontStyle.Regular;
			}
			// Example: a Bold|Italic font, with Italic and set false, gives Bold.
			return set ? currentFont.Style | fontStyle : (currentFont.Style & ~fontStyle);
		}
    }
}
