// Stand-in for the RichEdit text object model (TOM, the Interop.tom interop of tom.dll), which a RichEdit control
// hands out through EM_GETOLEINTERFACE on Windows. It works over a WinForms RichTextBox; only the members that the
// RTF text documents (024) call are here. See README.md, "Stand-ins (stubs/)".

using System;
using System.Collections;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Interop.tom
{
	/// <summary>
	/// The text object model of a RichTextBox: what a host hands to a text document as its editor. Edits made
	/// through it, and edits made in the box itself (typing), move the ends of all its ranges.
	/// </summary>
	public class RichTextBoxDocument : ITextDocument
	{
		private readonly RichTextBox box;
		private readonly TomSelection selection;
		private readonly ArrayList ranges = new ArrayList();
		private string lastText;
		private bool editing;

		public RichTextBoxDocument(RichTextBox box)
		{
			this.box = box;
			selection = new TomSelection(this);
			lastText = box.Text;
			box.TextChanged += new EventHandler(OnTextChanged);
		}

		internal RichTextBox Box
		{
			get { return box; }
		}

		public ITextSelection Selection
		{
			get { return selection; }
		}

		public ITextRange Range(int cpActive, int cpAnchor)
		{
			return NewRange(Math.Min(cpActive, cpAnchor), Math.Max(cpActive, cpAnchor));
		}

		internal TomRange NewRange(int start, int end)
		{
			TomRange range = new TomRange(this, Clamp(start), Clamp(end));
			ranges.Add(new WeakReference(range));
			return range;
		}

		internal int Clamp(int cp)
		{
			return Math.Max(0, Math.Min(cp, box.TextLength));
		}

		internal string GetText(int start, int end)
		{
			return end > start ? box.Text.Substring(start, end - start).Replace('\n', '\r') : null;
		}

		/// <summary>replaces the text from start to end; the range it was set through then holds the new text</summary>
		internal void Replace(TomRange source, int start, int end, string text)
		{
			int selStart = box.SelectionStart;
			int selEnd = selStart + box.SelectionLength;
			int oldLength = box.TextLength;
			editing = true;
			try
			{
				box.Select(start, end - start);
				box.SelectedText = text == null ? "" : text.Replace("\r\n", "\n").Replace('\r', '\n');
			}
			finally
			{
				editing = false;
			}
			int inserted = box.TextLength - oldLength + end - start;
			Moved(source, start, end, inserted);
			if (source == selection)
				box.Select(start, inserted);
			else
				box.Select(Move(selStart, start, end, inserted), Move(selEnd, start, end, inserted) - Move(selStart, start, end, inserted));
			lastText = box.Text;
		}

		/// <summary>moves the ends of all ranges for text from start to end replaced by inserted characters</summary>
		private void Moved(TomRange source, int start, int end, int inserted)
		{
			for (int i = ranges.Count - 1; i >= 0; i--)
			{
				TomRange range = (TomRange)((WeakReference)ranges[i]).Target;
				if (range == null)
					ranges.RemoveAt(i);
				else if (range == source)
					range.Place(start, start + inserted);
				else if (range != selection)
					range.Moved(start, end, inserted);
			}
		}

		internal static int Move(int cp, int start, int end, int inserted)
		{
			if (cp <= start)
				return cp;
			return cp >= end ? cp + inserted - (end - start) : start;
		}

		/// <summary>an edit made in the box itself: the changed part lies between the unchanged start and end</summary>
		private void OnTextChanged(object sender, EventArgs e)
		{
			if (editing)
				return;
			string text = box.Text;
			int max = Math.Min(text.Length, lastText.Length);
			int prefix = 0;
			while (prefix < max && text[prefix] == lastText[prefix])
				prefix++;
			int suffix = 0;
			while (suffix < max - prefix && text[text.Length - 1 - suffix] == lastText[lastText.Length - 1 - suffix])
				suffix++;
			Moved(null, prefix, lastText.Length - suffix, text.Length - suffix - prefix);
			lastText = text;
		}

		/// <summary>returns the font (0), colour (1) or background colour (2) at the start of a range</summary>
		internal object GetFormat(TomRange range, int what)
		{
			int selStart = box.SelectionStart;
			int selLength = box.SelectionLength;
			box.Select(range.Start, range.End > range.Start ? 1 : 0);
			object value = what == 0 ? (object)box.SelectionFont : what == 1 ? box.SelectionColor : box.SelectionBackColor;
			box.Select(selStart, selLength);
			return value;
		}

		/// <summary>sets the font (0), colour (1) or background colour (2) of the text from start to end</summary>
		internal void SetFormat(int start, int end, int what, object value)
		{
			if (end <= start)
				return;
			int selStart = box.SelectionStart;
			int selLength = box.SelectionLength;
			editing = true;
			try
			{
				box.Select(start, end - start);
				if (what == 0 && value != null)
					box.SelectionFont = (Font)value;
				else if (what == 1)
					box.SelectionColor = ((Color)value).IsEmpty ? box.ForeColor : (Color)value;
				else if (what == 2)
					box.SelectionBackColor = ((Color)value).IsEmpty ? box.BackColor : (Color)value;
				box.Select(selStart, selLength);
			}
			finally
			{
				editing = false;
			}
		}

		internal void ApplyFont(int start, int end, TomFont font)
		{
			SetFormats(start, end, font.FontValue, font.ForeColorValue, font.BackColorValue);
		}

		/// <summary>sets the font, colour and background colour of the text from start to end</summary>
		private void SetFormats(int start, int end, Font font, Color foreColor, Color backColor)
		{
			SetFormat(start, end, 0, font);
			SetFormat(start, end, 1, foreColor);
			SetFormat(start, end, 2, backColor);
		}

		internal DataObject Copy(int start, int end)
		{
			int selStart = box.SelectionStart;
			int selLength = box.SelectionLength;
			box.Select(start, end - start);
			string rtf = box.SelectedRtf;
			string text = box.SelectedText;
			box.Select(selStart, selLength);
			// Mono's RTF writer may end a selection with a paragraph mark that it doesn't hold; a range up to the end
			// of the story holds the story's final paragraph mark
			if (!text.EndsWith("\n"))
				rtf = Regex.Replace(rtf, @"\\par\s*}\s*$", "}");
			if (end == box.TextLength)
				rtf = rtf.Insert(rtf.LastIndexOf('}'), "\\par ");
			DataObject data = new DataObject();
			data.SetData(DataFormats.Rtf, rtf);
			data.SetData(DataFormats.Text, text);
			return data;
		}

		/// <summary>replaces the text of a range by the RTF (or else the plain text) of a data object</summary>
		internal void Paste(TomRange target, IDataObject data)
		{
			string rtf = data.GetData(DataFormats.Rtf) as string;
			string text = data.GetData(DataFormats.Text) as string;
			if (rtf == null)
			{
				if (text == null)
					throw new ArgumentException("The data object holds neither RTF nor text");
				target.Text = text;
				return;
			}
			using (RichTextBox source = new RichTextBox())
			{
				source.Rtf = rtf;
				string parsed = source.Text;
				int start = target.Start;
				target.Text = parsed;
				for (int i = 0; i < parsed.Length; )
				{
					source.Select(i, 1);
					Font font = source.SelectionFont;
					Color foreColor = source.SelectionColor;
					Color backColor = source.SelectionBackColor;
					int run = 1;
					for (; i + run < parsed.Length; run++)
					{
						source.Select(i + run, 1);
						if (!Equals(source.SelectionFont, font) || source.SelectionColor != foreColor || source.SelectionBackColor != backColor)
							break;
					}
					SetFormats(start + i, start + i + run, font, foreColor, backColor);
					i += run;
				}
			}
		}
	}
}
