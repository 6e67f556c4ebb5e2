// Stand-in for Word (see Enums.cs): a range of a story. Its ends move with the edits of the story: text inserted
// where the range starts belongs to it, text inserted where it ends doesn't.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace MsWord9
{
	public class Range
	{
		internal readonly Span Span;
		private TextRetrievalMode mode = new TextRetrievalMode();

		internal Range(Story story, int start, int end)
		{
			Span = story.NewSpan(start, end);
		}

		internal Story Story
		{
			get { return Span.Story; }
		}

		public int Start
		{
			get { return Span.Start; }
			set { Span.SetStart(value); }
		}

		public int End
		{
			get { return Span.End; }
			set { Span.SetEnd(value); }
		}

		public void SetRange(int Start, int End)
		{
			Span.Set(Start, End);
		}

		/// <summary>the text as the range's text retrieval mode reads it; setting it replaces the text</summary>
		public string Text
		{
			get { return Story.GetText(Start, End, mode.IncludeHiddenText, mode.IncludeFieldCodes); }
			set { Replace(Start, End, value ?? "", null); }
		}

		/// <summary>replaces the text from start to end; the range then covers the new text</summary>
		internal void Replace(int start, int end, string text, IList<CharFormat> formats)
		{
			int newStart, newEnd;
			Story.Replace(start, end, text, formats, true, out newStart, out newEnd);
			SetRange(newStart, newEnd);
		}

		public TextRetrievalMode TextRetrievalMode
		{
			get { return mode; }
			set { mode = value; }
		}

		public WdStoryType StoryType
		{
			get { return Story.Type; }
		}

		public Range Duplicate
		{
			get
			{
				Range copy = new Range(Story, Start, End);
				copy.mode.IncludeHiddenText = mode.IncludeHiddenText;
				copy.mode.IncludeFieldCodes = mode.IncludeFieldCodes;
				return copy;
			}
		}

		public Application Application
		{
			get { return Story.Document.Application; }
		}

		/// <summary>the document</summary>
		public object Parent
		{
			get { return Story.Document; }
		}

		public Font Font
		{
			get { return new Font(Story, Span, null); }
		}

		public WdColorIndex HighlightColorIndex
		{
			get { return (WdColorIndex)new Font(Story, Span, null).Get("HighlightColorIndex", (WdColorIndex)Font.Undefined); }
			set { new Font(Story, Span, null).Set("HighlightColorIndex", value); }
		}

		public Bookmarks Bookmarks
		{
			get { return new Bookmarks(Story.Document, this); }
		}

		public Fields Fields
		{
			get { return new Fields(Story, Start, End); }
		}

		public InlineShapes InlineShapes
		{
			get { return new InlineShapes(this); }
		}

		/// <summary>the stand-in's documents have no tables</summary>
		public Tables Tables
		{
			get { return new Tables(); }
		}

		/// <summary>the stand-in's documents have no tables</summary>
		public Cells Cells
		{
			get { return new Cells(); }
		}

		public Sections Sections
		{
			get { return new Sections(Story.Document.Section); }
		}

		public Characters Characters
		{
			get { return new Characters(this); }
		}

		public Find Find
		{
			get { return new Find(this); }
		}

		/// <summary>information about the range; the stand-in's documents have no tables</summary>
		public object get_Information(WdInformation Type)
		{
			return false;
		}

		public void Collapse(ref object Direction)
		{
			Collapse(Direction);
		}

		public void Collapse(object Direction = null)
		{
			if (!Document.IsMissing(Direction) && (WdCollapseDirection)Direction == WdCollapseDirection.wdCollapseEnd)
				Start = End;
			else
				End = Start;
		}

		public int MoveStart(ref object Unit, ref object Count)
		{
			return MoveStart(Unit, Count);
		}

		/// <summary>moves the start by characters, words or to the start or end of the story; returns the units moved</summary>
		public int MoveStart(object Unit = null, object Count = null)
		{
			int moved;
			Start = Story.Move(Start, ToUnit(Unit), ToCount(Count), out moved);
			return moved;
		}

		public int MoveEnd(ref object Unit, ref object Count)
		{
			return MoveEnd(Unit, Count);
		}

		/// <summary>moves the end by characters, words or to the start or end of the story; returns the units moved</summary>
		public int MoveEnd(object Unit = null, object Count = null)
		{
			int moved;
			End = Story.Move(End, ToUnit(Unit), ToCount(Count), out moved);
			return moved;
		}

		private static WdUnits ToUnit(object unit)
		{
			return Document.IsMissing(unit) ? WdUnits.wdCharacter : (WdUnits)unit;
		}

		private static int ToCount(object count)
		{
			return Document.IsMissing(count) ? 1 : Convert.ToInt32(count);
		}

		/// <summary>selects the range in the document's window</summary>
		public void Select()
		{
			Story.Document.ActiveWindow.Selection.Set(Story, Start, End);
		}

		/// <summary>the range lies in the other one</summary>
		public bool InRange(Range Range)
		{
			return Range.Story == Story && Range.Start <= Start && End <= Range.End;
		}

		public bool IsEqual(Range Range)
		{
			return Range.Story == Story && Range.Start == Start && Range.End == End;
		}

		/// <summary>inserts text before the range, which then holds it</summary>
		public void InsertBefore(string Text)
		{
			int end = End;
			Replace(Start, Start, Text, null);
			End = end + Text.Length;
		}

		/// <summary>inserts text after the range, which then holds it</summary>
		public void InsertAfter(string Text)
		{
			int start = Start;
			Replace(End, End, Text, null);
			Start = start;
		}

		/// <summary>replaces the range by a paragraph mark; the range then holds it</summary>
		public void InsertParagraph()
		{
			Text = "\r";
		}

		/// <summary>deletes the text of the range, or the character after it if it is collapsed</summary>
		public int Delete(object Unit = null, object Count = null)
		{
			int moved;
			int end = Start == End ? Story.Move(Start, WdUnits.wdCharacter, 1, out moved) : End;
			if (end == Start)
				return 0;
			Replace(Start, end, "", null);
			return 1;
		}

		/// <summary>puts the range on the clipboard as RTF and as text</summary>
		public void Copy()
		{
			DataObject data = new DataObject();
			data.SetData(DataFormats.Rtf, Rtf.Write(Story, Start, End, false));
			data.SetData(DataFormats.UnicodeText, Text);
			Clipboard.SetDataObject(data);
		}

		/// <summary>replaces the range by the RTF (else the text) of the clipboard; the range then holds it</summary>
		public void Paste()
		{
			IDataObject data = Clipboard.GetDataObject();
			string rtf = data == null ? null : data.GetData(DataFormats.Rtf) as string;
			if (rtf != null)
			{
				InsertRtf(rtf, null);
			}
			else if (data != null && data.GetDataPresent(DataFormats.UnicodeText))
			{
				Text = (string)data.GetData(DataFormats.UnicodeText);
			}
		}

		/// <summary>
		/// Replaces the range by a file (RTF, else plain text), or by the text of one of its bookmarks. The file's
		/// bookmarks come along.
		/// </summary>
		public void InsertFile(string FileName, object Range, object ConfirmConversions, object Link, object Attachment)
		{
			string content = File.ReadAllText(FileName);
			string bookmark = Document.IsMissing(Range) ? "" : Convert.ToString(Range);
			if (content.StartsWith("{\\rtf"))
				InsertRtf(content, bookmark);
			else
				Text = content;
		}

		private void InsertRtf(string rtf, string onlyBookmark)
		{
			Rtf.Content content = Rtf.Read(rtf);
			int from = 0;
			int to = content.Text.Length;
			if (!string.IsNullOrEmpty(onlyBookmark))
			{
				int[] span = (int[])content.Bookmarks[onlyBookmark];
				if (span == null)
					throw new System.Runtime.InteropServices.COMException("The file has no bookmark " + onlyBookmark);
				from = span[0];
				to = span[1];
			}
			int start = Start;
			Replace(Start, End, content.Text.ToString(from, to - from), content.Formats.GetRange(from, to - from));
			foreach (DictionaryEntry entry in content.Bookmarks)
			{
				int[] span = (int[])entry.Value;
				if (span[0] >= from && span[1] <= to)
					Story.Document.Bookmarks.Add((string)entry.Key, new Range(Story, start + span[0] - from, start + span[1] - from));
			}
		}
	}

	/// <summary>whether a range's text holds hidden text and field codes</summary>
	public class TextRetrievalMode
	{
		public bool IncludeHiddenText { get; set; }
		public bool IncludeFieldCodes { get; set; }
	}

	/// <summary>the characters of a range; a field counts as one</summary>
	public class Characters
	{
		private readonly Range range;

		internal Characters(Range range)
		{
			this.range = range;
		}

		/// <summary>the first character (of a collapsed range the one after it)</summary>
		public Range First
		{
			get
			{
				int moved;
				int end = range.Story.Move(range.Start, WdUnits.wdCharacter, 1, out moved);
				return new Range(range.Story, range.Start, range.Start == range.End ? end : Math.Min(end, range.End));
			}
		}

		/// <summary>the last character (of a collapsed range the one after it)</summary>
		public Range Last
		{
			get
			{
				if (range.Start == range.End)
					return First;
				int moved;
				int start = range.Story.Move(range.End, WdUnits.wdCharacter, -1, out moved);
				return new Range(range.Story, Math.Max(start, range.Start), range.End);
			}
		}
	}
}
