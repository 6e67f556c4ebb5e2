// Stand-in for Word (see Enums.cs): a document in memory, with its stories, bookmarks, document variables, custom
// document properties and one window. A host (or a test) makes one with new Document() and types into it through
// its ranges.

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace MsWord9
{
	/// <summary>the members of a document that 017 calls through the document interface</summary>
	public interface _Document
	{
		Application Application { get; }
		Bookmarks Bookmarks { get; }
		Fields Fields { get; }
		Variables Variables { get; }
		StoryRanges StoryRanges { get; }
		Window ActiveWindow { get; }
		object CustomDocumentProperties { get; }
		Range Range(object Start = null, object End = null);
		Range Range(ref object Start, ref object End);
		void UndoClear();
		void Activate();
	}

	public class Document : _Document
	{
		private readonly Application application;
		private readonly SortedList<WdStoryType, Story> stories = new SortedList<WdStoryType, Story>();
		private readonly List<Bookmark> bookmarks = new List<Bookmark>();
		private readonly Hashtable variables = new Hashtable(StringComparer.OrdinalIgnoreCase);
		private readonly Office.DocumentProperties properties = new Office.DocumentProperties();
		private readonly Stack<Action> undo = new Stack<Action>();
		private readonly Window window;
		internal readonly Section Section;
		private string fileName;

		public Document()
			: this(new Application())
		{
		}

		public Document(Application application)
		{
			this.application = application;
			stories.Add(WdStoryType.wdMainTextStory, new Story(this, WdStoryType.wdMainTextStory));
			Section = new Section(this);
			window = new Window(this);
		}

		public Application Application
		{
			get { return application; }
		}

		public Bookmarks Bookmarks
		{
			get { return new Bookmarks(this, null); }
		}

		public Fields Fields
		{
			get { return new Fields(MainStory, 0, MainStory.Length); }
		}

		public Variables Variables
		{
			get { return new Variables(variables); }
		}

		public StoryRanges StoryRanges
		{
			get { return new StoryRanges(this); }
		}

		public Window ActiveWindow
		{
			get { return window; }
		}

		/// <summary>the custom properties; Word hands them out as an untyped object, read through reflection</summary>
		public object CustomDocumentProperties
		{
			get { return properties; }
		}

		public Range Range(object Start = null, object End = null)
		{
			int start = IsMissing(Start) ? 0 : Convert.ToInt32(Start);
			int end = IsMissing(End) ? MainStory.Length : Convert.ToInt32(End);
			return new Range(MainStory, start, end);
		}

		public Range Range(ref object Start, ref object End)
		{
			return Range(Start, End);
		}

		internal static bool IsMissing(object value)
		{
			return value == null || value == System.Reflection.Missing.Value;
		}

		/// <summary>Undoes the last actions (edits and formatting).</summary>
		public bool Undo(ref object Times)
		{
			int times = IsMissing(Times) ? 1 : Convert.ToInt32(Times);
			bool undone = false;
			for (int i = 0; i < times && undo.Count > 0; i++)
			{
				Action action = undo.Pop();
				action();
				undone = true;
			}
			return undone;
		}

		public void UndoClear()
		{
			undo.Clear();
		}

		internal void RecordUndo(Action action)
		{
			undo.Push(action);
		}

		/// <summary>The window is always active here: there is no display.</summary>
		public void Activate()
		{
		}

		/// <summary>Writes the main story, with its bookmarks, as RTF (the stand-in's only file format).</summary>
		public void SaveAs(object FileName, object FileFormat)
		{
			fileName = Convert.ToString(FileName);
			Save();
		}

		public void Save()
		{
			if (fileName == null)
				throw new COMException("The document has no file name yet.");
			File.WriteAllText(fileName, Rtf.Write(MainStory, 0, MainStory.Length, true));
		}

		internal Story MainStory
		{
			get { return stories[WdStoryType.wdMainTextStory]; }
		}

		internal IList<Story> Stories
		{
			get { return stories.Values; }
		}

		/// <summary>a story by type; a header or footer comes into being when asked for with create</summary>
		internal Story GetStory(WdStoryType type, bool create)
		{
			Story story;
			if (!stories.TryGetValue(type, out story) && create)
			{
				story = new Story(this, type);
				stories.Add(type, story);
			}
			return story;
		}

		internal List<Bookmark> BookmarkList
		{
			get { return bookmarks; }
		}

		internal void RemoveBookmark(Bookmark bookmark)
		{
			bookmarks.Remove(bookmark);
			bookmark.Deleted = true;
		}

		internal string GetVariable(string name)
		{
			return (string)variables[name];
		}
	}
}
