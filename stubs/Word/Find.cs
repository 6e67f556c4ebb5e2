// Stand-in for Word (see Enums.cs): finding text in a range.

using System;

namespace MsWord9
{
	/// <summary>finds text in its range, forward or backward; when found, the range becomes the found text</summary>
	public class Find
	{
		private readonly Range range;

		internal Find(Range range)
		{
			this.range = range;
		}

		public string Text { get; set; } = "";
		public bool MatchCase { get; set; }
		public bool Forward { get; set; } = true;
		public bool Found { get; private set; }

		/// <summary>the stand-in finds text only, so there is no formatting to clear</summary>
		public void ClearFormatting()
		{
		}

		/// <summary>finds Text (or FindText where given) in the raw text of the range</summary>
		public bool Execute(object FindText, object MatchCase, object MatchWholeWord, object MatchWildcards,
			object MatchSoundsLike, object MatchAllWordForms, object Forward, object Wrap, object Format,
			object ReplaceWith, object Replace, object MatchKashida, object MatchDiacritics, object MatchAlefHamza,
			object MatchControl)
		{
			string text = Document.IsMissing(FindText) ? Text : Convert.ToString(FindText);
			bool matchCase = Document.IsMissing(MatchCase) ? this.MatchCase : Convert.ToBoolean(MatchCase);
			bool forward = Document.IsMissing(Forward) ? this.Forward : Convert.ToBoolean(Forward);
			string within = range.Story.GetRawText(range.Start, range.End);
			StringComparison comparison = matchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
			int at = text.Length == 0 ? -1 : forward ? within.IndexOf(text, comparison) : within.LastIndexOf(text, comparison);
			Found = at >= 0;
			if (Found)
				range.SetRange(range.Start + at, range.Start + at + text.Length);
			return Found;
		}
	}
}
