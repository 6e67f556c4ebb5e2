// Stand-in for Word (see Enums.cs): fields, kept in the text as Word keeps them: a begin mark, the code, a
// separator, the result and an end mark. A DOCVARIABLE field shows the value of a document variable, a SET field
// shows nothing.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MsWord9
{
	public class Field
	{
		private readonly Span span;

		internal Field(Story story, FieldMarks marks)
		{
			span = story.NewSpan(marks.Begin, marks.End + 1);
		}

		private FieldMarks Marks
		{
			get
			{
				foreach (FieldMarks marks in span.Story.FindFields())
				{
					if (marks.Begin == span.Start && marks.End + 1 == span.End)
						return marks;
				}
				throw new COMException("The field has been deleted.");
			}
		}

		private FieldInfo Info
		{
			get { return span.Story.FormatAt(Marks.Begin).Field ?? new FieldInfo(); }
		}

		public WdFieldType Type
		{
			get { return Info.Type; }
		}

		/// <summary>the data of an add-in field</summary>
		public string Data
		{
			get { return Info.Data; }
		}

		/// <summary>the code (read with the field codes)</summary>
		public Range Code
		{
			get
			{
				FieldMarks marks = Marks;
				Range code = new Range(span.Story, marks.Begin + 1, marks.Separator);
				code.TextRetrievalMode.IncludeFieldCodes = true;
				return code;
			}
		}

		public Range Result
		{
			get
			{
				FieldMarks marks = Marks;
				return new Range(span.Story, Math.Min(marks.Separator + 1, marks.End), marks.End);
			}
		}

		public bool ShowCodes
		{
			get { return Info.ShowCodes; }
			set { Info.ShowCodes = value; }
		}

		public bool Locked
		{
			get { return Info.Locked; }
			set { Info.Locked = value; }
		}

		public void Delete()
		{
			FieldMarks marks = Marks;
			int start, end;
			span.Story.Replace(marks.Begin, marks.End + 1, "", null, true, out start, out end);
		}
	}

	/// <summary>the fields that meet a range, in text order</summary>
	public class Fields : IEnumerable
	{
		private readonly Story story;
		private readonly int start;
		private readonly int end;

		internal Fields(Story story, int start, int end)
		{
			this.story = story;
			this.start = start;
			this.end = end;
		}

		public IEnumerator GetEnumerator()
		{
			List<Field> fields = new List<Field>();
			foreach (FieldMarks marks in story.FindFields())
			{
				if (marks.Begin < end && marks.End + 1 > start)
					fields.Add(new Field(story, marks));
			}
			return fields.GetEnumerator();
		}

		public Field Add(Range Range, ref object Type, ref object Text, ref object PreserveFormatting)
		{
			return Add(Range, Type, ref Text, ref PreserveFormatting);
		}

		/// <summary>replaces the range by a field of a type; the code is the type's keyword and the text</summary>
		public Field Add(Range Range, object Type, ref object Text, ref object PreserveFormatting)
		{
			FieldInfo info = new FieldInfo();
			info.Type = Document.IsMissing(Type) ? WdFieldType.wdFieldEmpty : (WdFieldType)Type;
			string text = Document.IsMissing(Text) ? "" : Convert.ToString(Text);
			string keyword = info.Type == WdFieldType.wdFieldEmpty ? "" : Keywords[(int)info.Type] + " ";
			string code = " " + keyword + text + " ";
			string result = Evaluate(Range.Story.Document, code);

			CharFormat format = Range.Start < Range.End ? Range.Story.FormatAt(Range.Start).Plain : Range.Story.FormatBefore(Range.Start);
			List<CharFormat> formats = new List<CharFormat>();
			formats.Add(format.WithField(info));
			string field = Story.FieldBegin + code + Story.FieldSeparator + result + Story.FieldEnd;
			int begin, after;
			Range.Story.Replace(Range.Start, Range.End, field, formats, true, out begin, out after);

			FieldMarks marks = new FieldMarks();
			marks.Begin = begin;
			marks.Separator = begin + 1 + code.Length;
			marks.End = after - 1;
			return new Field(Range.Story, marks);
		}

		/// <summary>the keywords of the field types, by their value</summary>
		private static readonly string[] Keywords = { "", "SET", "DOCVARIABLE", "ADDIN" };

		/// <summary>the type of a field by the keyword its code starts with</summary>
		internal static WdFieldType TypeOf(string code)
		{
			string[] words = code.Trim().Split(' ');
			int type = Array.IndexOf(Keywords, words[0].ToUpperInvariant());
			return type > 0 ? (WdFieldType)type : WdFieldType.wdFieldEmpty;
		}

		/// <summary>the result of a field code: a DOCVARIABLE field's is the value of its variable</summary>
		internal static string Evaluate(Document document, string code)
		{
			if (TypeOf(code) != WdFieldType.wdFieldDocVariable)
				return "";
			string[] words = code.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			string value = words.Length > 1 ? document.GetVariable(words[1].Trim('"')) : null;
			return value ?? "Error! No document variable supplied.";
		}
	}
}
