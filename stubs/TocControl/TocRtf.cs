// Stand-in for the TOC text control (an ActiveX word processor that 013's text documents drive through
// Interop.TOC._DToc, from 009). See TocTextControl.cs and README.md, "Stand-ins (stubs/)".

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Interop.TOC
{
	/// <summary>
	/// The control's RTF: text with typeface, point size and background colour. Paragraph marks are \par, line
	/// breaks (\v) \line; pictures are not written, and a group that is not text (style sheet, document info,
	/// pictures, headers, footers, \* destinations) is skipped when RTF is read. Reading stops where the document's
	/// outermost group closes: what follows it (such as IA meta data) is not RTF.
	/// </summary>
	internal static class TocRtf
	{
		private static readonly string[] skipped = { "stylesheet", "info", "pict", "header", "footer" };

		internal static string Write(string text, IList<TocFont> fonts)
		{
			List<string> typefaces = new List<string>();
			List<uint> colours = new List<uint>();
			foreach (TocFont font in fonts)
			{
				if (!typefaces.Contains(font.Typeface))
					typefaces.Add(font.Typeface);
				if (font.BkColor != TocFont.White && !colours.Contains(font.BkColor))
					colours.Add(font.BkColor);
			}

			StringBuilder rtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl");
			for (int i = 0; i < typefaces.Count; i++)
				rtf.AppendFormat(@"{{\f{0} {1};}}", i, typefaces[i]);
			rtf.Append(@"}{\colortbl;");
			foreach (uint colour in colours)
				rtf.AppendFormat(@"\red{0}\green{1}\blue{2};", colour & 0xFF, (colour >> 8) & 0xFF, (colour >> 16) & 0xFF);
			rtf.Append("}\r\n");

			TocFont last = null;
			for (int i = 0; i < text.Length; i++)
			{
				TocFont font = fonts[i];
				if (font.Picture != null)
					continue;
				if (last == null || !font.SameAs(last))
				{
					// Only the typeface, the size and the highlight go into the RTF here. Each
					// font's Style bits and any text colour are left out, so bold, italic or
					// underlined text comes back plain after Read, which always gives style 0. The
					// control's own RTF keeps these character styles.
					rtf.AppendFormat(@"\plain\f{0}\fs{1}", typefaces.IndexOf(font.Typeface), font.PointSize * 2);
					if (font.BkColor != TocFont.White)
						rtf.AppendFormat(@"\highlight{0}", colours.IndexOf(font.BkColor) + 1);
					rtf.Append(' ');
					last = font;
				}
				char c = text[i];
				if (c == '\n')
					rtf.Append("\\par\r\n");
				else if (c == '\v')
					rtf.Append(@"\line ");
				else if (c == '\t')
					rtf.Append(@"\tab ");
				else if (c == '\\' || c == '{' || c == '}')
					rtf.Append('\\').Append(c);
				else if (c > 0xFF)
					rtf.AppendFormat(@"\u{0}?", (short)c);
				else if (c < 0x20 || c > 0x7E)
					rtf.AppendFormat(@"\'{0:x2}", (int)c);
				else
					rtf.Append(c);
			}
			return rtf.Append('}').ToString();
		}

		private enum Destination { Text, FontTable, ColourTable, Skipped }

		private sealed class State
		{
			internal Destination Destination = Destination.Text;
			internal int Font = -1;
			internal int PointSize = TocFont.Default.PointSize;
			internal int Highlight;

			internal State Copy()
			{
				return (State)MemberwiseClone();
			}
		}

		/// <summary>reads an RTF document into text and the font of each character</summary>
		internal static void Read(string rtf, StringBuilder text, List<TocFont> fonts)
		{
			Dictionary<int, string> typefaces = new Dictionary<int, string>();
			List<uint> colours = new List<uint>();
			StringBuilder name = new StringBuilder();
			int fontNumber = 0, red = 0, green = 0, blue = 0, unicodeSkip = 1, toSkip = 0;
			State state = new State();
			Stack<State> outer = new Stack<State>();

			int i = 0;
			while (i < rtf.Length)
			{
				char c = rtf[i++];
				string word = null;
				int parameter = 0;

				if (c == '{')
				{
					outer.Push(state);
					state = state.Copy();
					continue;
				}
				if (c == '}')
				{
					if (outer.Count == 0)
						break;
					state = outer.Pop();
					if (outer.Count == 0)
						break;
					continue;
				}
				if (c == '\r' || c == '\n' || outer.Count == 0)
					continue;
				if (c == '\\' && i < rtf.Length)
				{
					c = rtf[i++];
					if (char.IsLetter(c))
					{
						int start = i - 1;
						while (i < rtf.Length && char.IsLetter(rtf[i]))
							i++;
						word = rtf.Substring(start, i - start);
						int digits = i;
						if (i < rtf.Length && rtf[i] == '-')
							i++;
						while (i < rtf.Length && char.IsDigit(rtf[i]))
							i++;
						int.TryParse(rtf.Substring(digits, i - digits), out parameter);
						if (i < rtf.Length && rtf[i] == ' ')
							i++;
					}
					else if (c == '\'' && i + 2 <= rtf.Length)
					{
						c = (char)int.Parse(rtf.Substring(i, 2), NumberStyles.HexNumber);
						i += 2;
					}
					else if (c == '*')
					{
						state.Destination = Destination.Skipped;
						continue;
					}
					else if (c == '\r' || c == '\n')
						c = '\n';
					else if (c == '~')
						c = '\u00A0';
					else if (c != '\\' && c != '{' && c != '}')
						continue;
				}

				if (state.Destination == Destination.Skipped)
					continue;
				if (word != null)
				{
					switch (word)
					{
						case "fonttbl": state.Destination = Destination.FontTable; continue;
						case "colortbl": state.Destination = Destination.ColourTable; continue;
						case "f": if (state.Destination == Destination.FontTable) fontNumber = parameter; else state.Font = parameter; continue;
						case "fs": state.PointSize = parameter / 2; continue;
						case "highlight": case "cb": state.Highlight = parameter; continue;
						case "plain": state.Font = -1; state.PointSize = TocFont.Default.PointSize; state.Highlight = 0; continue;
						case "red": red = parameter; continue;
						case "green": green = parameter; continue;
						case "blue": blue = parameter; continue;
						case "uc": unicodeSkip = parameter; continue;
						case "u": c = (char)(parameter < 0 ? parameter + 0x10000 : parameter); break;
						case "par": c = '\n'; break;
						case "line": c = '\v'; break;
						case "tab": c = '\t'; break;
						default:
							if (Array.IndexOf(skipped, word) >= 0)
								state.Destination = Destination.Skipped;
							continue;
					}
				}

				if (state.Destination == Destination.FontTable)
				{
					if (c != ';')
						name.Append(c);
					else
					{
						typefaces[fontNumber] = name.ToString().Trim();
						name.Length = 0;
					}
				}
				else if (state.Destination == Destination.ColourTable)
				{
					if (c == ';')
					{
						colours.Add((uint)(red | (green << 8) | (blue << 16)));
						red = green = blue = 0;
					}
				}
				else if (word == null && toSkip > 0)
					toSkip--; // a character standing in for the \u character before it
				else
				{
					string typeface;
					if (!typefaces.TryGetValue(state.Font, out typeface) && !typefaces.TryGetValue(0, out typeface))
						typeface = TocFont.Default.Typeface;
					// colour 0 of the table is the automatic colour: no highlighting
					uint bkColor = state.Highlight > 0 && state.Highlight < colours.Count ? colours[state.Highlight] : TocFont.White;
					text.Append(c);
					fonts.Add(new TocFont(typeface, state.PointSize, 0, bkColor, null));
					if (word == "u")
						toSkip = unicodeSkip;
				}
			}
		}
	}
}
