// Stand-in for Word (see Enums.cs): the font of a range or of the selection.

namespace MsWord9
{
	/// <summary>
	/// The font of the characters of a range: a property reads as undefined (9999999, or "" for the name) where they
	/// differ. Of a collapsed range it reads the formatting of the character before; setting it does nothing there,
	/// except for the selection, where it sets the formatting of the text typed next.
	/// </summary>
	public class Font
	{
		internal const int Undefined = 9999999;

		private readonly Story story;
		private readonly Span span;
		private readonly Selection selection;

		internal Font(Story story, Span span, Selection selection)
		{
			this.story = story;
			this.span = span;
			this.selection = selection;
		}

		internal object Get(string name, object undefined)
		{
			if (span.Start == span.End)
			{
				CharFormat format = selection != null && selection.Typing != null ? selection.Typing : story.FormatBefore(span.Start);
				return format[name];
			}
			object value = null;
			for (int i = span.Start; i < span.End; i++)
			{
				object other = story.FormatAt(i)[name];
				if (value == null)
					value = other;
				else if (!value.Equals(other))
					return undefined;
			}
			return value;
		}

		internal void Set(string name, object value)
		{
			if (span.Start < span.End)
				story.Format(span.Start, span.End, name, value);
			else if (selection != null)
				selection.Typing = (selection.Typing ?? story.FormatBefore(span.Start)).With(name, value);
		}

		public string Name
		{
			get { return (string)Get("Name", ""); }
			set { Set("Name", value); }
		}

		public float Size
		{
			get { return (float)Get("Size", (float)Undefined); }
			set { Set("Size", value); }
		}

		public float Spacing
		{
			get { return (float)Get("Spacing", (float)Undefined); }
			set { Set("Spacing", value); }
		}

		public int Hidden
		{
			get { return (int)Get("Hidden", Undefined); }
			set { Set("Hidden", value); }
		}

		public int AllCaps
		{
			get { return (int)Get("AllCaps", Undefined); }
			set { Set("AllCaps", value); }
		}

		public int Bold
		{
			get { return (int)Get("Bold", Undefined); }
			set { Set("Bold", value); }
		}

		public int Italic
		{
			get { return (int)Get("Italic", Undefined); }
			set { Set("Italic", value); }
		}

		public int Emboss
		{
			get { return (int)Get("Emboss", Undefined); }
			set { Set("Emboss", value); }
		}

		public int Engrave
		{
			get { return (int)Get("Engrave", Undefined); }
			set { Set("Engrave", value); }
		}

		public int Shadow
		{
			get { return (int)Get("Shadow", Undefined); }
			set { Set("Shadow", value); }
		}

		public int SmallCaps
		{
			get { return (int)Get("SmallCaps", Undefined); }
			set { Set("SmallCaps", value); }
		}

		public int StrikeThrough
		{
			get { return (int)Get("StrikeThrough", Undefined); }
			set { Set("StrikeThrough", value); }
		}

		public int Subscript
		{
			get { return (int)Get("Subscript", Undefined); }
			set { Set("Subscript", value); }
		}

		public int Superscript
		{
			get { return (int)Get("Superscript", Undefined); }
			set { Set("Superscript", value); }
		}

		public int Position
		{
			get { return (int)Get("Position", Undefined); }
			set { Set("Position", value); }
		}

		public int Scaling
		{
			get { return (int)Get("Scaling", Undefined); }
			set { Set("Scaling", value); }
		}

		public WdAnimation Animation
		{
			get { return (WdAnimation)Get("Animation", (WdAnimation)Undefined); }
			set { Set("Animation", value); }
		}

		public WdColor Color
		{
			get { return (WdColor)Get("Color", (WdColor)Undefined); }
			set { Set("Color", value); }
		}

		public WdColorIndex ColorIndex
		{
			get { return (WdColorIndex)Get("ColorIndex", (WdColorIndex)Undefined); }
			set { Set("ColorIndex", value); }
		}

		public WdUnderline Underline
		{
			get { return (WdUnderline)Get("Underline", (WdUnderline)Undefined); }
			set { Set("Underline", value); }
		}

		public WdColor UnderlineColor
		{
			get { return (WdColor)Get("UnderlineColor", (WdColor)Undefined); }
			set { Set("UnderlineColor", value); }
		}
	}
}
