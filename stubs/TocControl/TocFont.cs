// Stand-in for the TOC text control (an ActiveX word processor that 013's text documents drive through
// Interop.TOC._DToc, from 009). See TocTextControl.cs and README.md, "Stand-ins (stubs/)".

namespace Interop.TOC
{
	/// <summary>
	/// An entry of the control's font table: what a character looks like. A picture is a font too: its character
	/// stands for the picture.
	/// </summary>
	internal sealed class TocFont
	{
		/// <summary>the style of a picture's font (the value 013 calls TER_PICT)</summary>
		internal const int PictureStyle = 128;
		internal const uint White = 0xFFFFFF;

		internal static readonly TocFont Default = new TocFont("Arial", 10, 0, White, null);

		internal readonly string Typeface;
		internal readonly int PointSize;
		internal readonly int Style;
		/// <summary>an OLE colour (0x00BBGGRR)</summary>
		internal readonly uint BkColor;
		/// <summary>the picture's file, or null</summary>
		internal readonly string Picture;

		internal TocFont(string typeface, int pointSize, int style, uint bkColor, string picture)
		{
			Typeface = typeface;
			PointSize = pointSize;
			Style = style;
			BkColor = bkColor;
			Picture = picture;
		}

		internal bool SameAs(TocFont other)
		{
			return Typeface == other.Typeface && PointSize == other.PointSize && Style == other.Style
				&& BkColor == other.BkColor && Picture == other.Picture;
		}
	}
}
