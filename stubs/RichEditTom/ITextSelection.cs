// Stand-in for the RichEdit text object model (TOM, the Interop.tom interop of tom.dll), which a RichEdit control
// hands out through EM_GETOLEINTERFACE on Windows. It works over a WinForms RichTextBox; only the members that the
// RTF text documents (024) call are here. See README.md, "Stand-ins (stubs/)".

namespace Interop.tom
{
	/// <summary>
	/// The selection of the control, as a range.
	/// </summary>
	public interface ITextSelection : ITextRange
	{
	}
}
