/*
 * Captures the effective font at the caret as typeface, point size and style, and later reapplies
 * them through the TOC control; InternalTerSelection calls it around its stored selection.
 */
using Zentevik.GALNENIA.SmIa.Editor.Ter;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	public class TerCharacterFormatting
	{
		private int FontId = 0;
        private int PointSize = 0;
        private int Style = 0;
        private string TypeFace;
        public void SaveFormatting(Interop.TOC._DToc toc)
        {
            using(TerDocumentLog log = new TerDocumentLog("TerCharacterFormatting", "SaveFormatting"))
            {
                // The fields are reset before each save so values from an earlier save are not
                // reused.
                TypeFace = "";
                PointSize = Style = 0;
                FontId = toc.TerGetEffectiveFont();
                toc.GetFontInfo(FontId, ref TypeFace, ref PointSize, ref Style);
            }
        }

        public void RestoreFormatting(Interop.TOC._DToc toc)
        {
            using(TerDocumentLog log = new TerDocumentLog("TerCharacterFormatting", "RestoreFormatting"))
            {
                int startpos = -1;
                int startchar = -1;
                int endpos = -1;
                int endchar = -1;
                // The -1 values only seed the ref outputs. The saved font, size and style are
                // applied only when TerGetSelection returns false; otherwise nothing changes.
                if(!toc.TerGetSelection(ref startpos, ref startchar, ref endpos, ref endchar)) 
                {
                    toc.SetTerFont(TypeFace, 0);
                    toc.SetTerPointSize(PointSize, 0);
                    toc.SetTerCharStyle(Style, 1, 0);
                }
            }
        }
	}
}
