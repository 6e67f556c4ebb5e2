// Stand-in for the RichEdit text object model (TOM, the Interop.tom interop of tom.dll), which a RichEdit control
// hands out through EM_GETOLEINTERFACE on Windows. It works over a WinForms RichTextBox; only the members that the
// RTF text documents (024) call are here. See README.md, "Stand-ins (stubs/)".

namespace Interop.tom
{
	/// <summary>
	/// Character formatting of a range, or a detached copy of it. Colours are Win32 COLORREF values;
	/// tomAutoColor (-9999997) stands for the default colour.
	/// </summary>
	public interface ITextFont
	{
		/// <summary>a detached copy of the formatting</summary>
		ITextFont Duplicate { get; }

		int ForeColor { get; set; }

		int BackColor { get; set; }
	}
}
