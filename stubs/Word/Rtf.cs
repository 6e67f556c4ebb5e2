// Stand-in for Word (see Enums.cs): the RTF that the stand-in puts on the clipboard, pastes and writes to files.
// It carries text, paragraph marks, fields (code and result), pictures, bookmarks (in files) and the font
// properties that RTF names (not the RGB colours: colours go by index, in the stand-in's own colour table).

using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace MsWord9
{
	internal static class Rtf
	{
		/// <summary>boolean font properties and their control words</summary>
		private static readonly string[][] Switches =
		{
			new[] { "Bold", "b" }, new[] { "Italic", "i" }, new[] { "AllCaps", "caps" }, new[] { "SmallCaps", "scaps" },
			new[] { "StrikeThrough", "strike" }, new[] { "Hidden", "v" }, new[] { "Emboss", "embo" },
			new[] { "Engrave", "impr" }, new[] { "Shadow", "shad" }, new[] { "Subscript", "sub" },
			new[] { "Superscript", "super" }
		};

		/// <summary>the colour table: index 1 is WdColorIndex.wdGreen</summary>
		private const string ColorTable = "{\\colortbl;\\red0\\green128\\blue0;}";

		internal sealed class Content
		{
			internal readonly StringBuilder Text = new StringBuilder();
			internal readonly List<CharFormat> Formats = new List<CharFormat>();
			internal readonly Hashtable Bookmarks = new Hashtable(StringComparer.OrdinalIgnoreCase);
		}

		#region Writing

		/// <summary>the RTF of the text of a story from start to end, with its bookmarks if asked for</summary>
		internal static string Write(Story story, int start, int end, bool withBookmarks)
		{
			List<string> fonts = new List<string>();
			for (int i = start; i < end; i++)
			{
				string name = (string)story.FormatAt(i)["Name"];
				if (!fonts.Contains(name))
					fonts.Add(name);
			}
			StringBuilder rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl");
			for (int i = 0; i < fonts.Count; i++)
				rtf.AppendFormat("{{\\f{0} {1};}}", i, fonts[i]);
			rtf.Append("}").Append(ColorTable).Append("\r\n");

			SortedList<int, StringBuilder> marks = new SortedList<int, StringBuilder>();
			if (withBookmarks)
			{
				foreach (Bookmark bookmark in story.Document.BookmarkList)
				{
					if (bookmark.Span.Story == story && bookmark.Span.Start >= start && bookmark.Span.End <= end)
					{
						MarkAt(marks, bookmark.Span.Start).Append("{\\*\\bkmkstart ").Append(Escape(bookmark.Key)).Append("}");
						MarkAt(marks, bookmark.Span.End).Append("{\\*\\bkmkend ").Append(Escape(bookmark.Key)).Append("}");
					}
				}
			}
			new Writer(story, rtf, fonts, marks).WriteText(start, end);
			if (marks.ContainsKey(end))
				rtf.Append(marks[end]);
			return rtf.Append("}").ToString();
		}

		private static StringBuilder MarkAt(SortedList<int, StringBuilder> marks, int position)
		{
			if (!marks.ContainsKey(position))
				marks[position] = new StringBuilder();
			return marks[position];
		}

		private sealed class Writer
		{
			private readonly Story story;
			private readonly StringBuilder rtf;
			private readonly List<string> fonts;
			private readonly SortedList<int, StringBuilder> marks;
			private readonly List<FieldMarks> fields;

			internal Writer(Story story, StringBuilder rtf, List<string> fonts, SortedList<int, StringBuilder> marks)
			{
				this.story = story;
				this.rtf = rtf;
				this.fonts = fonts;
				this.marks = marks;
				fields = story.FindFields();
			}

			internal void WriteText(int start, int end)
			{
				CharFormat run = null;
				int i = start;
				while (i < end)
				{
					if (marks.ContainsKey(i))
					{
						run = CloseRun(run);
						rtf.Append(marks[i]);
					}
					char c = story.CharAt(i);
					CharFormat format = story.FormatAt(i);
					if (c == Story.FieldBegin)
					{
						run = CloseRun(run);
						i = WriteField(i, end);
						continue;
					}
					if (c == Story.FieldSeparator || c == Story.FieldEnd)
					{
						i++;
						continue;
					}
					if (format.Picture != null)
					{
						run = CloseRun(run);
						// The picture goes out as bare hex with no control word for its format or
						// size, unlike the pictures Word writes, which name both.
						rtf.Append("{").Append(Properties(format)).Append("{\\pict ");
						foreach (byte b in format.Picture)
							rtf.Append(b.ToString("x2"));
						rtf.Append("}}");
						i++;
						continue;
					}
					if (run == null || !run.SameFont(format))
					{
						CloseRun(run);
						rtf.Append("{").Append(Properties(format)).Append(" ");
						run = format;
					}
					rtf.Append(Escape(c.ToString()));
					i++;
				}
				CloseRun(run);
			}

			private CharFormat CloseRun(CharFormat run)
			{
				if (run != null)
					rtf.Append("}");
				return null;
			}

			/// <summary>writes the field that begins at a position if it ends before end; returns where to go on</summary>
			private int WriteField(int begin, int end)
			{
				foreach (FieldMarks field in fields)
				{
					if (field.Begin != begin || field.End >= end)
						continue;
					FieldInfo info = story.FormatAt(begin).Field ?? new FieldInfo();
					rtf.Append("{").Append(Properties(story.FormatAt(begin))).Append("\\field").Append(info.Locked ? "\\fldlock" : "");
					rtf.Append("{\\*\\fldinst ");
					WriteText(begin + 1, field.Separator);
					if (info.Data != null)
						rtf.Append("{\\*\\datafield ").Append(Escape(info.Data)).Append("}");
					rtf.Append("}{\\fldrslt ");
					WriteText(Math.Min(field.Separator + 1, field.End), field.End);
					rtf.Append("}}");
					return field.End + 1;
				}
				return begin + 1;
			}

			private string Properties(CharFormat format)
			{
				StringBuilder words = new StringBuilder();
				words.Append("\\f").Append(fonts.IndexOf((string)format["Name"]));
				words.Append("\\fs").Append((int)Math.Round((float)format["Size"] * 2));
				foreach (string[] property in Switches)
				{
					if ((int)format[property[0]] != 0)
						words.Append("\\").Append(property[1]);
				}
				if ((WdUnderline)format["Underline"] != WdUnderline.wdUnderlineNone)
					words.Append("\\ul");
				Number(words, "expndtw", (int)Math.Round((float)format["Spacing"] * 20), 0);
				Number(words, (int)format["Position"] < 0 ? "dn" : "up", Math.Abs((int)format["Position"] * 2), 0);
				Number(words, "charscalex", (int)format["Scaling"], 100);
				Number(words, "cf", (int)(WdColorIndex)format["ColorIndex"], 0);
				Number(words, "highlight", (int)(WdColorIndex)format["HighlightColorIndex"], 0);
				Number(words, "animtext", (int)(WdAnimation)format["Animation"], 0);
				return words.ToString();
			}

			private static void Number(StringBuilder words, string word, int value, int defaultValue)
			{
				if (value != defaultValue)
					words.Append("\\").Append(word).Append(value);
			}
		}

		private static string Escape(string text)
		{
			StringBuilder escaped = new StringBuilder();
			foreach (char c in text)
			{
				if (c == '\\' || c == '{' || c == '}')
					escaped.Append('\\').Append(c);
				else if (c == '\r')
					escaped.Append("\\par ");
				else if (c == '\v')
					escaped.Append("\\line ");
				else if (c == '\t')
					escaped.Append("\\tab ");
				else if (c > 127)
					escaped.Append("\\u").Append((short)c).Append('?');
				else if (c < 32)
					escaped.Append("\\'").Append(((int)c).ToString("x2"));
				else
					escaped.Append(c);
			}
			return escaped.ToString();
		}

		#endregion

		#region Reading

		/// <summary>the state of an RTF group</summary>
		private sealed class Group
		{
			internal CharFormat Format;
			internal string Destination = "text";
			internal FieldState Field;
			internal StringBuilder Collected;
			internal int UnicodeSkip = 1;

			internal Group Nested()
			{
				Group nested = (Group)MemberwiseClone();
				nested.Collected = null;
				return nested;
			}
		}

		private sealed class FieldState
		{
			internal FieldInfo Info = new FieldInfo();
			internal bool Separated;
			internal StringBuilder Code = new StringBuilder();
		}

		/// <summary>reads RTF: its text with the formatting of each character, and its bookmarks</summary>
		internal static Content Read(string rtf)
		{
			Content content = new Content();
			Hashtable fonts = new Hashtable();
			Hashtable bookmarkStarts = new Hashtable(StringComparer.OrdinalIgnoreCase);
			Stack<Group> groups = new Stack<Group>();
			Group group = new Group();
			group.Format = CharFormat.Default;
			int fontIndex = 0;
			int skip = 0;
			int i = 0;
			while (i < rtf.Length)
			{
				char c = rtf[i++];
				if (c == '{')
				{
					groups.Push(group);
					group = group.Nested();
				}
				else if (c == '}')
				{
					Group closed = group;
					group = groups.Count > 0 ? groups.Pop() : group;
					CloseGroup(closed, group, content, bookmarkStarts);
				}
				else if (c == '\r' || c == '\n')
				{
				}
				else if (c != '\\')
				{
					Append(group, content, fonts, ref fontIndex, ref skip, c);
				}
				else if (i < rtf.Length && !char.IsLetter(rtf[i]))
				{
					// Control symbols other than \', \*, \~ and the escaped backslash and braces
					// are dropped here, so RTF's optional hyphen \- and non-breaking hyphen \_
					// give no character, unlike RTF, where each stands for one.
					char symbol = rtf[i++];
					if (symbol == '\'')
					{
						byte code = byte.Parse(rtf.Substring(i, 2), NumberStyles.HexNumber);
						// A byte above 0x7F is always decoded as Windows-1252, because no \ansicpg
						// in the header is read; RTF takes such bytes in the document's code page.
						char hex = code < 0x80 ? (char)code : Encoding.GetEncoding(1252).GetString(new byte[] { code })[0];
						i += 2;
						Append(group, content, fonts, ref fontIndex, ref skip, hex);
					}
					else if (symbol == '*')
					{
						group.Destination = "ignorable";
					}
					else if (symbol == '~')
					{
						Append(group, content, fonts, ref fontIndex, ref skip, '\u00a0');
					}
					else if (symbol == '\\' || symbol == '{' || symbol == '}')
					{
						Append(group, content, fonts, ref fontIndex, ref skip, symbol);
					}
				}
				else
				{
					int wordStart = i;
					while (i < rtf.Length && char.IsLetter(rtf[i]))
						i++;
					string word = rtf.Substring(wordStart, i - wordStart);
					int numberStart = i;
					if (i < rtf.Length && rtf[i] == '-')
						i++;
					while (i < rtf.Length && char.IsDigit(rtf[i]))
						i++;
					bool hasNumber = i > numberStart;
					int number = hasNumber ? int.Parse(rtf.Substring(numberStart, i - numberStart)) : 1;
					if (i < rtf.Length && rtf[i] == ' ')
						i++;
					// \binN gets no special handling here: the N bytes after it are read as
					// ordinary text, unlike RTF, where they are raw binary data.
					ControlWord(group, content, fonts, ref fontIndex, ref skip, word, number, hasNumber);
				}
			}
			return content;
		}

		private static void ControlWord(Group group, Content content, Hashtable fonts, ref int fontIndex, ref int skip,
			string word, int number, bool hasNumber)
		{
			bool ignorable = group.Destination == "ignorable";
			switch (word)
			{
				case "fonttbl":
				case "colortbl":
				case "fldinst":
				case "fldrslt":
				case "pict":
				case "datafield":
				case "bkmkstart":
				case "bkmkend":
					group.Destination = word;
					group.Collected = new StringBuilder();
					if (word == "fldrslt" && group.Field != null && !group.Field.Separated)
					{
						group.Field.Separated = true;
						AppendChar(content, Story.FieldSeparator, group.Format);
					}
					if (word == "fldrslt")
						group.Destination = "text";
					return;
				case "field":
					group.Field = new FieldState();
					group.Destination = "field";
					content.Text.Append(Story.FieldBegin);
					content.Formats.Add(group.Format.WithField(group.Field.Info));
					return;
				case "fldlock":
					if (group.Field != null)
						group.Field.Info.Locked = true;
					return;
				case "par":
					Append(group, content, fonts, ref fontIndex, ref skip, '\r');
					return;
				case "line":
					Append(group, content, fonts, ref fontIndex, ref skip, '\v');
					return;
				case "tab":
					Append(group, content, fonts, ref fontIndex, ref skip, '\t');
					return;
				case "uc":
					group.UnicodeSkip = number;
					return;
				case "u":
					Append(group, content, fonts, ref fontIndex, ref skip, (char)(short)number);
					skip = group.UnicodeSkip;
					return;
			}
			if (ignorable)
				return;
			if (group.Destination == "fonttbl" && word == "f")
			{
				fontIndex = number;
				group.Collected = new StringBuilder();
				return;
			}
			foreach (string[] property in Switches)
			{
				if (word == property[1])
				{
					group.Format = group.Format.With(property[0], hasNumber && number == 0 ? 0 : -1);
					return;
				}
			}
			switch (word)
			{
				case "plain":
					// Each group starts from CharFormat.Default, and the \deff of the header is
					// never read, so text with no \f keeps the default's font name, unlike RTF,
					// where it takes the font that \deff names.
					group.Format = CharFormat.Default;
					break;
				case "nosupersub":
					group.Format = group.Format.With("Subscript", 0).With("Superscript", 0);
					break;
				case "f":
					if (fonts.Contains(number))
						group.Format = group.Format.With("Name", fonts[number]);
					break;
				case "fs":
					group.Format = group.Format.With("Size", number / 2f);
					break;
				case "ul":
					group.Format = group.Format.With("Underline", hasNumber && number == 0 ? WdUnderline.wdUnderlineNone : WdUnderline.wdUnderlineSingle);
					break;
				case "ulnone":
					group.Format = group.Format.With("Underline", WdUnderline.wdUnderlineNone);
					break;
				case "expndtw":
					group.Format = group.Format.With("Spacing", number / 20f);
					break;
				case "up":
					group.Format = group.Format.With("Position", number / 2);
					break;
				case "dn":
					group.Format = group.Format.With("Position", -number / 2);
					break;
				case "charscalex":
					group.Format = group.Format.With("Scaling", number);
					break;
				case "cf":
					// The colour table that is read is never used: \cf and \highlight numbers
					// become WdColorIndex values directly, whereas RTF takes them as indexes into
					// the file's \colortbl, so RTF from elsewhere gets other colours.
					group.Format = group.Format.With("ColorIndex", (WdColorIndex)number);
					break;
				case "highlight":
					group.Format = group.Format.With("HighlightColorIndex", (WdColorIndex)number);
					break;
				case "animtext":
					group.Format = group.Format.With("Animation", (WdAnimation)number);
					break;
			}
		}

		private static void Append(Group group, Content content, Hashtable fonts, ref int fontIndex, ref int skip, char c)
		{
			if (skip > 0)
			{
				skip--;
				return;
			}
			switch (group.Destination)
			{
				case "text":
				case "field":
					AppendChar(content, c, group.Format);
					break;
				case "fldinst":
					AppendChar(content, c, group.Format);
					group.Field.Code.Append(c);
					break;
				case "fonttbl":
					if (c == ';')
					{
						fonts[fontIndex] = group.Collected.ToString().Trim();
						group.Collected.Length = 0;
					}
					else if (group.Collected != null)
					{
						group.Collected.Append(c);
					}
					break;
				case "pict":
				case "datafield":
				case "bkmkstart":
				case "bkmkend":
					group.Collected.Append(c);
					break;
			}
		}

		private static void AppendChar(Content content, char c, CharFormat format)
		{
			content.Text.Append(c);
			content.Formats.Add(format.Plain);
		}

		/// <summary>ends a group: a field gets its separator and end mark, a picture its character</summary>
		private static void CloseGroup(Group closed, Group outer, Content content, Hashtable bookmarkStarts)
		{
			switch (closed.Destination)
			{
				case "fldinst":
					closed.Field.Info.Type = Fields.TypeOf(closed.Field.Code.ToString());
					break;
				case "datafield":
					closed.Field.Info.Data = closed.Collected.ToString();
					break;
				case "pict":
					string hex = closed.Collected.ToString().Trim();
					byte[] picture = new byte[hex.Length / 2];
					for (int i = 0; i < picture.Length; i++)
						picture[i] = byte.Parse(hex.Substring(2 * i, 2), NumberStyles.HexNumber);
					content.Text.Append(Story.ShapeCharacter);
					content.Formats.Add(closed.Format.WithPicture(picture));
					break;
				case "bkmkstart":
					bookmarkStarts[closed.Collected.ToString()] = content.Text.Length;
					break;
				case "bkmkend":
					string name = closed.Collected.ToString();
					if (bookmarkStarts.Contains(name))
						content.Bookmarks[name] = new int[] { (int)bookmarkStarts[name], content.Text.Length };
					break;
			}
			if (closed.Field != null && closed.Field != outer.Field)
			{
				if (!closed.Field.Separated)
					AppendChar(content, Story.FieldSeparator, closed.Format);
				AppendChar(content, Story.FieldEnd, closed.Format);
			}
		}

		#endregion
	}
}
