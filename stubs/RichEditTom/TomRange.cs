// Stand-in for the RichEdit text object model (TOM, the Interop.tom interop of tom.dll), which a RichEdit control
// hands out through EM_GETOLEINTERFACE on Windows. It works over a WinForms RichTextBox; only the members that the
// RTF text documents (024) call are here. See README.md, "Stand-ins (stubs/)".

using System;
using System.Windows.Forms;

namespace Interop.tom
{
	/// <summary>
	/// A range of a <see cref="RichTextBoxDocument"/>; the document moves its ends with every edit.
	/// </summary>
	public class TomRange : ITextRange
	{
		private readonly RichTextBoxDocument document;
		private int start;
		private int end;

		internal TomRange(RichTextBoxDocument document, int start, int end)
		{
			this.document = document;
			this.start = start;
			this.end = end;
		}

		internal RichTextBoxDocument Document
		{
			get { return document; }
		}

		/// <summary>sets both ends as the document's edits move them</summary>
		internal virtual void Place(int newStart, int newEnd)
		{
			start = newStart;
			end = newEnd;
		}

		/// <summary>moves the ends for the text from editStart to editEnd replaced by inserted characters</summary>
		internal void Moved(int editStart, int editEnd, int inserted)
		{
			start = RichTextBoxDocument.Move(start, editStart, editEnd, inserted);
			end = RichTextBoxDocument.Move(end, editStart, editEnd, inserted);
		}

		public virtual int Start
		{
			get { return document.Clamp(start); }
			set
			{
				int cp = document.Clamp(value);
				Place(cp, Math.Max(cp, End));
			}
		}

		public virtual int End
		{
			get { return document.Clamp(end); }
			set
			{
				int cp = document.Clamp(value);
				Place(Math.Min(Start, cp), cp);
			}
		}

		public string Text
		{
			get { return document.GetText(Start, End); }
			set { document.Replace(this, Start, End, value); }
		}

		public ITextFont Font
		{
			get { return new TomFont(this); }
			set { document.ApplyFont(Start, End, (TomFont)value); }
		}

		public ITextRange Duplicate
		{
			get { return document.NewRange(Start, End); }
		}

		public int MoveStart(int Unit, int Count)
		{
			int old = Start;
			Start = old + Count;
			return Start - old;
		}

		public int MoveEnd(int Unit, int Count)
		{
			int old = End;
			End = old + Count;
			return End - old;
		}

		public void Copy(out object pVar)
		{
			DataObject data = document.Copy(Start, End);
			Clipboard.SetDataObject(data);
			pVar = data;
		}

		public void Paste(ref object pVar, int Format)
		{
			IDataObject data = pVar == null ? Clipboard.GetDataObject() : pVar as IDataObject;
			if (data == null)
				throw new ArgumentException("Only a data object or the clipboard can be pasted", "pVar");
			document.Paste(this, data);
		}
	}
}
