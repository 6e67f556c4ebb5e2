// Stand-in for Word (see Enums.cs): the in-memory text of a story, with the formatting of each character, fields
// as marks in the text (begin, code, separator, result, end, as Word keeps them) and the positions that move with
// its edits (ranges, bookmarks, the selection).

using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace MsWord9
{
	/// <summary>start and end of a range, a bookmark or the selection; they move with the edits of their story</summary>
	internal sealed class Span
	{
		internal Story Story;
		internal int Start;
		internal int End;

		/// <summary>set for a bookmark: it goes when an edit deletes all it covers</summary>
		internal Bookmark Bookmark;

		/// <summary>moves the start, within the story; the end follows if it was before</summary>
		internal void SetStart(int position)
		{
			Start = Story.Clamp(position);
			End = Math.Max(Start, End);
		}

		/// <summary>moves the end, within the story; the start follows if it was after</summary>
		internal void SetEnd(int position)
		{
			End = Story.Clamp(position);
			Start = Math.Min(Start, End);
		}

		/// <summary>sets both ends, given in either order, within the story</summary>
		internal void Set(int start, int end)
		{
			Start = Story.Clamp(Math.Min(start, end));
			End = Story.Clamp(Math.Max(start, end));
		}
	}

	/// <summary>positions of the marks of a field</summary>
	internal struct FieldMarks
	{
		internal int Begin;
		internal int Separator;
		internal int End;
	}

	/// <summary>what a field holds beside its code and result; kept with its begin mark</summary>
	internal sealed class FieldInfo
	{
		internal WdFieldType Type;
		internal string Data;
		internal bool Locked;
		internal bool ShowCodes;
	}

	/// <summary>
	/// The formatting of a character: font properties and highlight by name, the field that a begin mark starts and
	/// the picture of an inline shape. Not changed once made: a change makes a new one.
	/// </summary>
	internal sealed class CharFormat
	{
		internal static readonly Hashtable Defaults = new Hashtable();
		internal static readonly CharFormat Default;

		static CharFormat()
		{
			foreach (string name in new string[] { "Hidden", "Bold", "Italic", "AllCaps", "SmallCaps", "StrikeThrough",
				"Subscript", "Superscript", "Emboss", "Engrave", "Shadow", "Position" })
			{
				Defaults[name] = 0;
			}
			Defaults["Name"] = "Times New Roman";
			Defaults["Size"] = 12f;
			Defaults["Spacing"] = 0f;
			Defaults["Scaling"] = 100;
			Defaults["Color"] = WdColor.wdColorAutomatic;
			Defaults["UnderlineColor"] = WdColor.wdColorAutomatic;
			Defaults["ColorIndex"] = WdColorIndex.wdAuto;
			Defaults["HighlightColorIndex"] = WdColorIndex.wdNoHighlight;
			Defaults["Underline"] = WdUnderline.wdUnderlineNone;
			Defaults["Animation"] = WdAnimation.wdAnimationNone;
			Default = new CharFormat(new Hashtable(), null, null);
		}

		private readonly Hashtable properties;
		internal readonly FieldInfo Field;
		internal readonly byte[] Picture;

		internal CharFormat(Hashtable properties, FieldInfo field, byte[] picture)
		{
			this.properties = properties;
			Field = field;
			Picture = picture;
		}

		internal object this[string name]
		{
			get { return properties.Contains(name) ? properties[name] : Defaults[name]; }
		}

		internal CharFormat With(string name, object value)
		{
			Hashtable changed = (Hashtable)properties.Clone();
			changed[name] = value;
			return new CharFormat(changed, Field, Picture);
		}

		/// <summary>the formatting without field or picture: what new text takes</summary>
		internal CharFormat Plain
		{
			get { return Field == null && Picture == null ? this : new CharFormat(properties, null, null); }
		}

		internal CharFormat WithField(FieldInfo field)
		{
			return new CharFormat(properties, field, null);
		}

		internal CharFormat WithPicture(byte[] picture)
		{
			return new CharFormat(properties, null, picture);
		}

		/// <summary>same font properties and highlight</summary>
		internal bool SameFont(CharFormat other)
		{
			foreach (string name in Defaults.Keys)
			{
				if (!this[name].Equals(other[name]))
					return false;
			}
			return true;
		}
	}

	/// <summary>
	/// A story (main text, a header or footer): its text always ends with a paragraph mark that can't be deleted.
	/// </summary>
	internal sealed class Story
	{
		internal const char FieldBegin = '\u0013';
		internal const char FieldSeparator = '\u0014';
		internal const char FieldEnd = '\u0015';
		internal const char ShapeCharacter = '\u0001';

		internal readonly Document Document;
		internal readonly WdStoryType Type;
		private readonly StringBuilder text = new StringBuilder("\r");
		private readonly List<CharFormat> formats = new List<CharFormat>();
		private readonly List<WeakReference> spans = new List<WeakReference>();

		internal Story(Document document, WdStoryType type)
		{
			Document = document;
			Type = type;
			formats.Add(CharFormat.Default);
		}

		internal int Length
		{
			get { return text.Length; }
		}

		internal char CharAt(int position)
		{
			return text[position];
		}

		internal CharFormat FormatAt(int position)
		{
			return formats[position];
		}

		internal int Clamp(int position)
		{
			return Math.Max(0, Math.Min(position, text.Length));
		}

		internal Span NewSpan(int start, int end)
		{
			Span span = new Span();
			Track(span);
			span.Set(start, end);
			return span;
		}

		internal void Track(Span span)
		{
			span.Story = this;
			spans.Add(new WeakReference(span));
		}

		/// <summary>the formatting at a position: of the character before it, at the start of the story the first one's</summary>
		internal CharFormat FormatBefore(int position)
		{
			return formats[Math.Max(0, Math.Min(position, text.Length) - 1)].Plain;
		}

		/// <summary>
		/// Replaces the text from start to end. Inserted text without formats takes the formatting of the first
		/// replaced character, or of the one before. The final paragraph mark stays: a replacement that covers it
		/// keeps it, and the new text's own final paragraph mark merges with it. Returns where the new text is.
		/// </summary>
		internal void Replace(int start, int end, string newText, IList<CharFormat> newFormats, bool undoable,
			out int newStart, out int newEnd)
		{
			int first = Clamp(Math.Min(start, end));
			end = Clamp(Math.Max(start, end));
			start = first;
			if (end == text.Length)
			{
				bool coveredFinalMark = start < end;
				end = text.Length - 1;
				start = Math.Min(start, end);
				if (coveredFinalMark && newText.EndsWith("\r"))
				{
					newText = newText.Substring(0, newText.Length - 1);
				}
			}
			CharFormat inherited = end > start ? formats[start].Plain : FormatBefore(start);
			List<CharFormat> inserted = new List<CharFormat>();
			for (int i = 0; i < newText.Length; i++)
			{
				inserted.Add(newFormats != null && i < newFormats.Count ? newFormats[i] : inherited);
			}

			string oldText = text.ToString(start, end - start);
			List<CharFormat> oldFormats = formats.GetRange(start, end - start);
			text.Remove(start, end - start).Insert(start, newText);
			formats.RemoveRange(start, end - start);
			formats.InsertRange(start, inserted);
			MoveSpans(start, end, newText.Length);

			if (undoable)
			{
				int from = start;
				int to = start + newText.Length;
				Document.RecordUndo(delegate
				{
					int s, e;
					Replace(from, to, oldText, oldFormats, false, out s, out e);
				});
			}
			newStart = start;
			newEnd = start + newText.Length;
		}

		/// <summary>
		/// Moves the positions after an edit: what was deleted collapses to its start, what follows moves; text
		/// inserted where a span starts belongs to it, text inserted where it ends doesn't. A bookmark goes when the
		/// deleted text covered it.
		/// </summary>
		private void MoveSpans(int start, int end, int insertedLength)
		{
			int deleted = end - start;
			for (int i = spans.Count - 1; i >= 0; i--)
			{
				Span span = (Span)spans[i].Target;
				if (span == null || span.Story != this)
				{
					spans.RemoveAt(i);
					continue;
				}
				if (span.Bookmark != null && deleted > 0 && start <= span.Start && span.End <= end)
				{
					Document.RemoveBookmark(span.Bookmark);
				}
				span.Start = MovePosition(span.Start, start, end, insertedLength);
				span.End = MovePosition(span.End, start, end, insertedLength);
			}
		}

		private static int MovePosition(int position, int start, int end, int insertedLength)
		{
			if (position <= start)
				return position;
			if (position <= end)
				return start;
			return position - (end - start) + insertedLength;
		}

		/// <summary>
		/// changes a font property (or the highlight) of the characters from start to end; a selection that only
		/// holds text that becomes hidden moves behind it, since hidden text isn't shown
		/// </summary>
		internal void Format(int start, int end, string name, object value)
		{
			List<CharFormat> oldFormats = formats.GetRange(start, end - start);
			for (int i = start; i < end; i++)
			{
				formats[i] = formats[i].With(name, value);
			}
			if (name == "Hidden" && (int)value != 0)
				Document.ActiveWindow.Selection.LeaveHiddenText(this, start, end);
			Document.RecordUndo(delegate
			{
				for (int i = 0; i < oldFormats.Count && start + i < formats.Count; i++)
				{
					formats[start + i] = oldFormats[i];
				}
			});
		}

		/// <summary>the fields of the story (nested ones too), in text order</summary>
		internal List<FieldMarks> FindFields()
		{
			List<FieldMarks> fields = new List<FieldMarks>();
			Stack<FieldMarks> open = new Stack<FieldMarks>();
			for (int i = 0; i < text.Length; i++)
			{
				if (text[i] == FieldBegin)
				{
					FieldMarks field = new FieldMarks();
					field.Begin = i;
					field.Separator = -1;
					open.Push(field);
				}
				else if (text[i] == FieldSeparator && open.Count > 0)
				{
					FieldMarks field = open.Pop();
					field.Separator = i;
					open.Push(field);
				}
				else if (text[i] == FieldEnd && open.Count > 0)
				{
					FieldMarks field = open.Pop();
					field.End = i;
					if (field.Separator < 0)
						field.Separator = i;
					fields.Add(field);
				}
			}
			fields.Sort(delegate(FieldMarks a, FieldMarks b) { return a.Begin.CompareTo(b.Begin); });
			return fields;
		}

		/// <summary>
		/// The text from start to end as Word reads it: hidden text only if asked for; of a field its result, or its
		/// code between its begin and end marks if the field codes are asked for.
		/// </summary>
		internal string GetText(int start, int end, bool includeHidden, bool includeFieldCodes)
		{
			bool[] skip = new bool[text.Length];
			foreach (FieldMarks field in FindFields())
			{
				skip[field.Separator] = true;
				for (int i = field.Begin; i <= field.End; i++)
				{
					bool code = i < field.Separator;
					bool mark = i == field.Begin || i == field.End;
					if (includeFieldCodes ? !code && !mark : code || mark)
						skip[i] = true;
				}
			}
			StringBuilder result = new StringBuilder();
			for (int i = Clamp(start); i < Clamp(end); i++)
			{
				if (skip[i] || (!includeHidden && (int)formats[i]["Hidden"] != 0))
					continue;
				result.Append(text[i]);
			}
			return result.ToString();
		}

		/// <summary>the raw characters from start to end, marks included</summary>
		internal string GetRawText(int start, int end)
		{
			return text.ToString(start, end - start);
		}

		/// <summary>
		/// Moves a position by units: characters (a field counts as one), words (a word ends after its trailing
		/// blanks; punctuation and paragraph marks are words of their own) or the story. Returns the new position
		/// and how many units it moved.
		/// </summary>
		internal int Move(int position, WdUnits unit, int count, out int moved)
		{
			moved = 0;
			int step = Math.Sign(count);
			while (moved != count)
			{
				int next;
				if (unit == WdUnits.wdStory)
					next = step > 0 ? text.Length : 0;
				else if (unit == WdUnits.wdWord)
					next = NextWordStart(position, step);
				else
					next = NextCharacter(position, step);
				if (next == position)
					break;
				position = next;
				moved += step;
			}
			return position;
		}

		private int NextCharacter(int position, int step)
		{
			if (step > 0 && position < text.Length)
			{
				if (text[position] == FieldBegin)
				{
					foreach (FieldMarks field in FindFields())
						if (field.Begin == position)
							return field.End + 1;
				}
				return position + 1;
			}
			if (step < 0 && position > 0)
			{
				if (text[position - 1] == FieldEnd)
				{
					foreach (FieldMarks field in FindFields())
						if (field.End == position - 1)
							return field.Begin;
				}
				return position - 1;
			}
			return position;
		}

		private int NextWordStart(int position, int step)
		{
			do
			{
				position += step;
			}
			while (position > 0 && position < text.Length && !IsWordStart(position));
			return Clamp(position);
		}

		private bool IsWordStart(int position)
		{
			char c = text[position];
			char before = text[position - 1];
			if (c == ' ' || c == '\t')
				return false;
			if (before == ' ' || before == '\t' || before == '\r' || c == '\r')
				return true;
			bool word = char.IsLetterOrDigit(c);
			return !word || word != char.IsLetterOrDigit(before);
		}
	}
}
