// Stand-in for Word (see Enums.cs): the document's window, its selection and its view.

using System.Collections.Generic;

namespace MsWord9
{
	public class Window
	{
		private readonly Selection selection;
		private readonly View view;
		private readonly Pane pane;

		internal Window(Document document)
		{
			selection = new Selection(document.MainStory);
			view = new View(document, selection);
			pane = new Pane(view);
		}

		public Selection Selection
		{
			get { return selection; }
		}

		public Pane ActivePane
		{
			get { return pane; }
		}

		public View View
		{
			get { return view; }
		}

		/// <summary>There is no display to scroll.</summary>
		public void ScrollIntoView(object obj, object Start = null)
		{
		}

		/// <summary>There is no display to scroll.</summary>
		public void ScrollIntoView(object obj, ref object Start)
		{
		}
	}

	public class Pane
	{
		private readonly View view;

		internal Pane(View view)
		{
			this.view = view;
		}

		public View View
		{
			get { return view; }
		}
	}

	public class View
	{
		private readonly Document document;
		private readonly Selection selection;

		internal View(Document document, Selection selection)
		{
			this.document = document;
			this.selection = selection;
		}

		public WdViewType Type { get; set; } = WdViewType.wdPrintView;

		/// <summary>the story the selection is in; seeking another one puts the selection at its start (a header or footer comes into being)</summary>
		public WdSeekView SeekView
		{
			get { return (WdSeekView)(int)selection.StoryType; }
			set
			{
				Story story = document.GetStory((WdStoryType)(int)value, true);
				if (story != selection.Story)
					selection.Set(story, 0, 0);
			}
		}
	}

	/// <summary>the selection of the window: typing replaces it</summary>
	public class Selection
	{
		private Span span;

		/// <summary>the formatting of the text typed next, when set through the font of a collapsed selection</summary>
		internal CharFormat Typing;

		internal Selection(Story story)
		{
			span = story.NewSpan(0, 0);
		}

		internal Story Story
		{
			get { return span.Story; }
		}

		internal void Set(Story story, int start, int end)
		{
			if (story != span.Story)
				span = story.NewSpan(start, end);
			span.Set(start, end);
			Typing = null;
		}

		internal void LeaveHiddenText(Story story, int start, int end)
		{
			if (span.Story == story && start <= span.Start && span.End <= end && span.Start < span.End)
				span.Start = span.End;
		}

		/// <summary>a range over the selected text (it doesn't follow later changes of the selection)</summary>
		public Range Range
		{
			get { return new Range(span.Story, span.Start, span.End); }
		}

		public void SetRange(int Start, int End)
		{
			Set(span.Story, Start, End);
		}

		public WdStoryType StoryType
		{
			get { return span.Story.Type; }
		}

		public Font Font
		{
			get { return new Font(span.Story, span, this); }
		}

		/// <summary>replaces the selection by the text; the selection is then collapsed after it</summary>
		public void TypeText(string Text)
		{
			List<CharFormat> formats = null;
			if (Typing != null)
			{
				formats = new List<CharFormat>();
				for (int i = 0; i < Text.Length; i++)
					formats.Add(Typing);
			}
			int start, end;
			span.Story.Replace(span.Start, span.End, Text, formats, true, out start, out end);
			span.Start = span.End = end;
		}
	}
}
