// Stand-in for the RichEdit text object model (TOM, the Interop.tom interop of tom.dll), which a RichEdit control
// hands out through EM_GETOLEINTERFACE on Windows. It works over a WinForms RichTextBox; only the members that the
// RTF text documents (024) call are here. See README.md, "Stand-ins (stubs/)".

namespace Interop.tom
{
	/// <summary>
	/// A range of the story. Its ends move with every edit of the story: text inserted before a range moves it,
	/// text inserted at an end stays outside at the end and inside at the start, and deleted text takes the ends
	/// within it to the start of the deletion. Paragraph marks read and write as '\r'; an empty range's text is null.
	/// </summary>
	public interface ITextRange
	{
		string Text { get; set; }

		/// <summary>start; set beyond the end, it takes the end along</summary>
		int Start { get; set; }

		/// <summary>end; set before the start, it takes the start along</summary>
		int End { get; set; }

		/// <summary>character formatting of the range; set, applies a font (usually a duplicate) to the range</summary>
		ITextFont Font { get; set; }

		/// <summary>a new range over the same text</summary>
		ITextRange Duplicate { get; }

		/// <summary>moves the start by Count characters (Unit 1, tomCharacter); returns how far it moved</summary>
		int MoveStart(int Unit, int Count);

		/// <summary>moves the end by Count characters (Unit 1, tomCharacter); returns how far it moved</summary>
		int MoveEnd(int Unit, int Count);

		/// <summary>copies the range (RTF and plain text) to the clipboard and returns the data object</summary>
		void Copy(out object pVar);

		/// <summary>replaces the range by the data object in pVar, or by the clipboard if pVar is null</summary>
		void Paste(ref object pVar, int Format);
	}
}
