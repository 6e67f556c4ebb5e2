// Stand-in for the RichEdit text object model (TOM, the Interop.tom interop of tom.dll), which a RichEdit control
// hands out through EM_GETOLEINTERFACE on Windows. It works over a WinForms RichTextBox; only the members that the
// RTF text documents (024) call are here. See README.md, "Stand-ins (stubs/)".

using System.Drawing;

namespace Interop.tom
{
	/// <summary>
	/// Formatting of a range of a <see cref="RichTextBoxDocument"/> (attached) or a copy of it (detached).
	/// </summary>
	public class TomFont : ITextFont
	{
		/// <summary>tomAutoColor: the default colour</summary>
		public const int AutoColor = -9999997;

		private readonly TomRange range;
		private Font font;
		private Color foreColor;
		private Color backColor;

		internal TomFont(TomRange range)
		{
			this.range = range;
		}

		private TomFont(Font font, Color foreColor, Color backColor)
		{
			this.font = font;
			this.foreColor = foreColor;
			this.backColor = backColor;
		}

		internal Font FontValue
		{
			get { return range == null ? font : (Font)range.Document.GetFormat(range, 0); }
		}

		internal Color ForeColorValue
		{
			get { return range == null ? foreColor : (Color)range.Document.GetFormat(range, 1); }
		}

		internal Color BackColorValue
		{
			get { return range == null ? backColor : (Color)range.Document.GetFormat(range, 2); }
		}

		public ITextFont Duplicate
		{
			get { return new TomFont(FontValue, ForeColorValue, BackColorValue); }
		}

		public int ForeColor
		{
			get { return ToColorRef(ForeColorValue); }
			set { Set(1, FromColorRef(value)); }
		}

		public int BackColor
		{
			get { return ToColorRef(BackColorValue); }
			set { Set(2, FromColorRef(value)); }
		}

		private void Set(int what, object value)
		{
			if (range != null)
				range.Document.SetFormat(range.Start, range.End, what, value);
			else if (what == 1)
				foreColor = (Color)value;
			else
				backColor = (Color)value;
		}

		private static int ToColorRef(Color color)
		{
			return color.IsEmpty ? AutoColor : ColorTranslator.ToWin32(color);
		}

		private static Color FromColorRef(int value)
		{
			return value == AutoColor ? Color.Empty : ColorTranslator.FromWin32(value);
		}
	}
}
