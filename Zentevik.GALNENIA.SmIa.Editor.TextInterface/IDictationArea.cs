namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// An area holding dictated text.
	/// </summary>
	public interface IDictationArea : IArea
	{
		/// <summary>returns the text of the area; splitInfo tells how the area was split to get it (null: not split)</summary>
		string GetText(out ISplitInfo splitInfo);

		/// <summary>replaces the selected text of the area</summary>
		void ReplaceSelection(string text);

		/// <summary>selects the text between two positions relative to the area's start</summary>
		void SelectFromTo(int fromPos, int toPos);

		/// <summary>replaces the text between two positions relative to the area's start</summary>
		void SetTextFromTo(string text, int fromPos, int toPos);

		/// <summary>start of the selection relative to the area's start, -1 if the selection is outside</summary>
		int SelectionStart { get; }

		/// <summary>end of the selection relative to the area's start, -1 if the selection is outside</summary>
		int SelectionEnd { get; }
	}
}
