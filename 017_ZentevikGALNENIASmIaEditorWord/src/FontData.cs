/*
 * Holds a snapshot of Word font attributes in public fields that callers fill and read directly;
 * ToString puts every field into one line of text.
 */
using MsWord9;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
	internal class FontData
	{
		public string Name;

		public int AllCaps;
		public WdAnimation Animation;
		public int Bold;
		public WdColor Color;
		public WdColorIndex ColorIndex;
		public int Emboss;
		public int Engrave;
		public int Italic;
		public int Position;
		public float Size;
		public int Shadow;
		public int SmallCaps;
		public float Spacing;
		public int StrikeThrough;
		public int Subscript;
		public int Superscript;
		public WdUnderline Underline;
		public WdColor UnderlineColor;
		public int Scaling;

		public override string ToString()
		{
			const string str = "Font: name:'{0}', size:{1}, allcaps:{2}, animation:{3}, bold:{4}, color:{5}, colorindex:{6}, emboss:{7}, engrave:{8}, italic:{9}, position:{10}, shadow:{11}, smallcaps:{12}, spacing:{13}, strikethrough:{14}, subscript:{15}, superscript:{16}, underline:{17}, underlinecolor:{18}, scaling:{19}";
			// The placeholders {0} to {19} match the arguments by position, and Size comes second
			// rather than in field order. A new field needs both a new placeholder and a new
			// argument: a placeholder with no argument makes string.Format throw, and an argument
			// with no placeholder is silently left out.
			return string.Format(str, Name, Size, AllCaps, Animation, Bold, Color, ColorIndex, Emboss, Engrave, Italic,
			                     Position, Shadow, SmallCaps, Spacing, StrikeThrough, Subscript, Superscript, Underline,
			                     UnderlineColor, Scaling);
		}
	}
}
