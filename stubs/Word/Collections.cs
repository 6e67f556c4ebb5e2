// Stand-in for Word (see Enums.cs): the stories, sections, document variables, inline shapes and tables that 017
// reaches.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace MsWord9
{
	/// <summary>the stories of a document: the main text and the headers and footers that exist</summary>
	public class StoryRanges : IEnumerable
	{
		private readonly Document document;

		internal StoryRanges(Document document)
		{
			this.document = document;
		}

		public int Count
		{
			get { return document.Stories.Count; }
		}

		/// <summary>a range over a whole story; a story that doesn't exist is an error (as in Word, 0x800A1735)</summary>
		public Range Item(WdStoryType Index)
		{
			Story story = document.GetStory(Index, false);
			if (story == null)
				throw new COMException("The requested member of the collection does not exist.", unchecked((int)0x800A1735));
			return new Range(story, 0, story.Length);
		}

		public IEnumerator GetEnumerator()
		{
			List<Range> ranges = new List<Range>();
			foreach (Story story in document.Stories)
				ranges.Add(new Range(story, 0, story.Length));
			return ranges.GetEnumerator();
		}
	}

	/// <summary>the one section of a stand-in document: its main text</summary>
	public class Section
	{
		private readonly Document document;

		internal Section(Document document)
		{
			this.document = document;
		}

		public Range Range
		{
			get { return document.Range(); }
		}

		/// <summary>kept; the stand-in doesn't protect text</summary>
		public bool ProtectedForForms { get; set; }
	}

	public class Sections : IEnumerable
	{
		private readonly Section section;

		internal Sections(Section section)
		{
			this.section = section;
		}

		public int Count
		{
			get { return 1; }
		}

		public Section First
		{
			get { return section; }
		}

		public IEnumerator GetEnumerator()
		{
			return new Section[] { section }.GetEnumerator();
		}
	}

	/// <summary>the variables of a document, by name</summary>
	public class Variables
	{
		private readonly Hashtable variables;

		internal Variables(Hashtable variables)
		{
			this.variables = variables;
		}

		/// <summary>adds a variable; one of the same name is an error</summary>
		public void Add(string Name, ref object Value)
		{
			if (variables.Contains(Name))
				throw new COMException("The document variable " + Name + " exists already.");
			variables[Name] = Convert.ToString(Value);
		}
	}

	/// <summary>a picture in the text: one character that holds it</summary>
	public class InlineShape
	{
		private readonly Range range;

		internal InlineShape(Range range)
		{
			this.range = range;
		}

		public Range Range
		{
			get { return range.Duplicate; }
		}
	}

	public class InlineShapes : IEnumerable
	{
		private readonly Range range;

		internal InlineShapes(Range range)
		{
			this.range = range;
		}

		public IEnumerator GetEnumerator()
		{
			List<InlineShape> shapes = new List<InlineShape>();
			for (int i = range.Start; i < range.End; i++)
			{
				if (range.Story.FormatAt(i).Picture != null)
					shapes.Add(new InlineShape(new Range(range.Story, i, i + 1)));
			}
			return shapes.GetEnumerator();
		}

		/// <summary>replaces a range (default: the one of the collection) by a picture of a file, kept with the document</summary>
		public InlineShape AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
		{
			Range where = Document.IsMissing(Range) ? range : (Range)Range;
			byte[] picture = File.ReadAllBytes(FileName);
			List<CharFormat> formats = new List<CharFormat>();
			formats.Add(where.Story.FormatBefore(where.Start).WithPicture(picture));
			int start, end;
			where.Story.Replace(where.Start, where.End, Story.ShapeCharacter.ToString(), formats, true, out start, out end);
			return new InlineShape(new Range(where.Story, start, end));
		}
	}

	/// <summary>The stand-in's documents have no tables.</summary>
	public class Table
	{
		public Range Range
		{
			get { return null; }
		}
	}

	public class Tables : IEnumerable
	{
		public IEnumerator GetEnumerator()
		{
			return new Table[0].GetEnumerator();
		}
	}

	/// <summary>The stand-in's documents have no tables.</summary>
	public class Cell
	{
		public Range Range
		{
			get { return null; }
		}
	}

	public class Cells : IEnumerable
	{
		public IEnumerator GetEnumerator()
		{
			return new Cell[0].GetEnumerator();
		}
	}
}
