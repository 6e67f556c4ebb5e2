// Stand-in for the RichEdit text object model (TOM, the Interop.tom interop of tom.dll), which a RichEdit control
// hands out through EM_GETOLEINTERFACE on Windows. It works over a WinForms RichTextBox; only the members that the
// RTF text documents (024) call are here. See README.md, "Stand-ins (stubs/)".

namespace Interop.tom
{
	/// <summary>
	/// The text of a RichEdit control (its story) and its selection.
	/// </summary>
	public interface ITextDocument
	{
		/// <summary>the control's selection</summary>
		ITextSelection Selection { get; }

		/// <summary>returns a range between two character positions (in any order, limited to the story)</summary>
		ITextRange Range(int cpActive, int cpAnchor);
	}
}
