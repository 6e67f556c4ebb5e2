// Stand-in for Word (see Enums.cs): bookmarks, named ranges that move with the edits of their story. A bookmark
// goes when an edit deletes all the text it covers.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace MsWord9
{
	/// <summary>a bookmark; a deleted one throws when it is used, as in Word</summary>
	public class Bookmark
	{
		internal readonly Span Span;
		internal readonly string Key;
		internal bool Deleted;

		internal Bookmark(string name, Span span)
		{
			Key = name;
			Span = span;
			span.Bookmark = this;
		}

		private Span Live
		{
			get
			{
				if (Deleted)
					throw new COMException("The bookmark " + Key + " has been deleted.");
				return Span;
			}
		}

		public string Name
		{
			get
			{
				Span live = Live;
				return Key;
			}
		}

		public int Start
		{
			get { return Live.Start; }
			set { Live.SetStart(value); }
		}

		public int End
		{
			get { return Live.End; }
			set { Live.SetEnd(value); }
		}

		public Range Range
		{
			get { return new Range(Live.Story, Span.Start, Span.End); }
		}

		public void Delete()
		{
			Live.Story.Document.RemoveBookmark(this);
		}
	}

	/// <summary>
	/// The bookmarks of a document, or those of a range (that meet it, touching included), in text order. The
	/// predefined bookmark \EndOfDoc is the end of the main text, before its final paragraph mark.
	/// </summary>
	public class Bookmarks : IEnumerable
	{
		private const string EndOfDoc = "\\EndOfDoc";
		private readonly Document document;
		private readonly Range range;

		internal Bookmarks(Document document, Range range)
		{
			this.document = document;
			this.range = range;
		}

		private List<Bookmark> Selected
		{
			get
			{
				List<Bookmark> selected = new List<Bookmark>();
				foreach (Bookmark bookmark in document.BookmarkList)
				{
					if (range == null || (bookmark.Span.Story == range.Story && bookmark.Span.Start <= range.End && bookmark.Span.End >= range.Start))
						selected.Add(bookmark);
				}
				selected.Sort(delegate(Bookmark a, Bookmark b)
				{
					int order = a.Span.Start.CompareTo(b.Span.Start);
					return order != 0 ? order : string.CompareOrdinal(a.Key, b.Key);
				});
				return selected;
			}
		}

		public int Count
		{
			get { return Selected.Count; }
		}

		public IEnumerator GetEnumerator()
		{
			return Selected.GetEnumerator();
		}

		public bool Exists(string Name)
		{
			return Find(Name) != null;
		}

		private Bookmark Find(string name)
		{
			foreach (Bookmark bookmark in Selected)
			{
				if (string.Equals(bookmark.Key, name, StringComparison.OrdinalIgnoreCase))
					return bookmark;
			}
			return null;
		}

		public Bookmark Item(ref object Index)
		{
			return Item(Index);
		}

		public Bookmark Item(object Index)
		{
			string name = Convert.ToString(Index);
			if (name == EndOfDoc)
			{
				Story main = document.MainStory;
				return new Bookmark(EndOfDoc, main.NewSpan(main.Length - 1, main.Length - 1));
			}
			Bookmark bookmark = Find(name);
			if (bookmark == null)
				throw new COMException("The requested member of the collection does not exist: " + name);
			return bookmark;
		}

		public Bookmark Add(string Name, ref object Range)
		{
			return Add(Name, Range);
		}

		/// <summary>adds a bookmark over a range (default: the selection); one of the same name is moved there</summary>
		public Bookmark Add(string Name, object Range = null)
		{
			Range where = Document.IsMissing(Range) ? document.ActiveWindow.Selection.Range : (Range)Range;
			Bookmark existing = new Bookmarks(document, null).Find(Name);
			if (existing != null)
				document.RemoveBookmark(existing);
			Bookmark bookmark = new Bookmark(Name, where.Story.NewSpan(where.Start, where.End));
			document.BookmarkList.Add(bookmark);
			return bookmark;
		}
	}
}
