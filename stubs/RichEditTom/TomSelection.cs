// Stand-in for the RichEdit text object model (TOM, the Interop.tom interop of tom.dll), which a RichEdit control
// hands out through EM_GETOLEINTERFACE on Windows. It works over a WinForms RichTextBox; only the members that the
// RTF text documents (024) call are here. See README.md, "Stand-ins (stubs/)".

namespace Interop.tom
{
	/// <summary>
	/// The selection of the RichTextBox of a <see cref="RichTextBoxDocument"/>.
	/// </summary>
	public class TomSelection : TomRange, ITextSelection
	{
		internal TomSelection(RichTextBoxDocument document)
			: base(document, 0, 0)
		{
		}

		internal override void Place(int newStart, int newEnd)
		{
			Document.Box.Select(newStart, newEnd - newStart);
		}

		public override int Start
		{
			get { return Document.Box.SelectionStart; }
			set { base.Start = value; }
		}

		public override int End
		{
			get { return Document.Box.SelectionStart + Document.Box.SelectionLength; }
			set { base.End = value; }
		}
	}
}
