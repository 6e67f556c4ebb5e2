// Stand-in for the TOC text control, the ActiveX word processor that 013's text documents drive through
// Interop.TOC._DToc (from 009). No such control can be had, and none can be activated under Mono: this one keeps its
// text in memory. The members that 013 calls do the work; the other members of _DToc throw NotSupportedException
// (TocTextControl.Unsupported.cs). See README.md, "Stand-ins (stubs/)".

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Interop.TOC
{
	/// <summary>
	/// A text control. Its text is a row of characters, each with a font of the control's font table (typeface, point
	/// size, style, background colour, or a picture). A paragraph mark is one character, which reads as "\r\n"; a
	/// "\r" that is inserted is dropped. Lines are paragraphs, counted from 0, as are columns; where a method takes a
	/// line and a column, a column of -1 makes the line an absolute position (a line and a column of -1 for a
	/// bookmark or RTF: the caret), and GetTerCursorPos hands out the caret's absolute position when its column
	/// comes in as -1. Moving the caret ends the selection (the block). Named bookmarks sit on the character at their
	/// position: text inserted there goes before them, and deleting that character deletes them. Selected text and RTF
	/// are handed out in Windows global memory (kernel32 GlobalAlloc; under Mono the stand-in in stubs/Kernel32Global).
	/// The host hands the control to a text document as its editor: TerDocument.Initialize(control, metaDataFile).
	/// </summary>
	public partial class TocTextControl : Control, _DToc
	{
		// search flags, as 013 names them (TerFlags)
		private const int SRCH_SCROLL = 1, SRCH_SEARCH = 2, SRCH_CASE = 16, SRCH_BACK = 128;
		private const int TERTAG_BKM = 1;
		private const uint GMEM_MOVEABLE = 0x2, GMEM_ZEROINIT = 0x40;
		private const char PictureCharacter = '\uFFFC';

		private sealed class Bookmark
		{
			internal readonly string Name;
			internal int Position;

			internal Bookmark(string name, int position)
			{
				Name = name;
				Position = position;
			}
		}

		private readonly StringBuilder content = new StringBuilder();
		private readonly List<int> fontOf = new List<int>();
		private readonly List<TocFont> fonts = new List<TocFont> { TocFont.Default };
		private readonly List<Bookmark> bookmarks = new List<Bookmark>();
		private int inputFont;
		private int caret;
		private int blockBegin = -1, blockEnd = -1;

		[DllImport("kernel32.dll")]
		private static extern IntPtr GlobalAlloc(uint flags, UIntPtr bytes);
		[DllImport("kernel32.dll")]
		private static extern IntPtr GlobalLock(IntPtr hMem);
		[DllImport("kernel32.dll")]
		private static extern bool GlobalUnlock(IntPtr hMem);

		public int hWnd
		{
			get { return Handle.ToInt32(); }
			set { throw new NotSupportedException(); }
		}

		#region Positions

		private bool HasBlock
		{
			get { return blockBegin >= 0; }
		}

		private int BlockStart
		{
			get { return HasBlock ? Math.Min(blockBegin, blockEnd) : caret; }
		}

		private int BlockEnd
		{
			get { return HasBlock ? Math.Max(blockBegin, blockEnd) : caret; }
		}

		private int Clamp(int pos)
		{
			return pos < 0 ? 0 : pos > content.Length ? content.Length : pos;
		}

		private int AbsOf(int line, int col)
		{
			return col == -1 ? Clamp(line) : TerRowColToAbs(line, col);
		}

		/// <summary>the caret for line and column -1, else as AbsOf</summary>
		private int AbsOrCaret(int line, int col)
		{
			return line == -1 && col == -1 ? caret : AbsOf(line, col);
		}

		public int TerRowColToAbs(int LineNo, int ColNo)
		{
			int pos = 0;
			for (int line = 0; line < LineNo; line++)
			{
				while (pos < content.Length && content[pos] != '\n')
					pos++;
				if (pos == content.Length)
					return pos;
				pos++;
			}
			int end = pos;
			while (end < content.Length && content[end] != '\n')
				end++;
			return Math.Min(pos + Math.Max(ColNo, 0), end);
		}

		public bool TerAbsToRowCol(int AbsPos, ref int LineNo, ref int ColNo)
		{
			AbsPos = Clamp(AbsPos);
			LineNo = 0;
			int lineStart = 0;
			for (int pos = 0; pos < AbsPos; pos++)
			{
				if (content[pos] == '\n')
				{
					LineNo++;
					lineStart = pos + 1;
				}
			}
			ColNo = AbsPos - lineStart;
			return true;
		}

		#endregion

		#region Caret and selection

		private void MoveCaret(int pos)
		{
			blockBegin = blockEnd = -1;
			caret = Clamp(pos);
			int font = caret > 0 ? fontOf[caret - 1] : caret < content.Length ? fontOf[caret] : inputFont;
			inputFont = fonts[font].Picture == null ? font : 0;
		}

		public bool TerSetCaretPos(int CaretPos)
		{
			MoveCaret(CaretPos);
			return true;
		}

		public int TerGetCaretPos()
		{
			return caret;
		}

		public int SetTerCursorPos(int LineNo, int ColNo, int Repaint)
		{
			MoveCaret(AbsOf(LineNo, ColNo));
			return 1;
		}

		public bool GetTerCursorPos(ref int LineNo, ref int ColNo)
		{
			if (ColNo == -1)
				LineNo = caret;
			else
				TerAbsToRowCol(caret, ref LineNo, ref ColNo);
			return true;
		}

		/// <summary>the caret and the text position are one here: nothing to engage</summary>
		public bool TerEngageCaret(int AtCursorLoc)
		{
			return true;
		}

		public bool SelectTerText(int BegLine, int BegCol, int EndLine, int EndCol, int Repaint)
		{
			int begin = AbsOf(BegLine, BegCol);
			MoveCaret(AbsOf(EndLine, EndCol));
			if (begin != caret)
			{
				blockBegin = begin;
				blockEnd = caret;
			}
			return true;
		}

		public bool DeselectTerText(int Repaint)
		{
			blockBegin = blockEnd = -1;
			return true;
		}

		public bool TerGetSelection(ref int BegLine, ref int BegCol, ref int EndLine, ref int EndCol)
		{
			if (!HasBlock)
				return false;
			TerAbsToRowCol(blockBegin, ref BegLine, ref BegCol);
			TerAbsToRowCol(blockEnd, ref EndLine, ref EndCol);
			return true;
		}

		public bool TerNormalizeBlock()
		{
			if (blockBegin > blockEnd)
			{
				int begin = blockBegin;
				blockBegin = blockEnd;
				blockEnd = begin;
			}
			return true;
		}

		#endregion

		#region Editing

		private void Insert(int pos, string chars, List<int> fontIds)
		{
			blockBegin = blockEnd = -1;
			content.Insert(pos, chars);
			fontOf.InsertRange(pos, fontIds);
			foreach (Bookmark bookmark in bookmarks)
			{
				if (bookmark.Position >= pos)
					bookmark.Position += chars.Length;
			}
			caret = pos + chars.Length;
		}

		private void Delete(int start, int end)
		{
			blockBegin = blockEnd = -1;
			content.Remove(start, end - start);
			fontOf.RemoveRange(start, end - start);
			bookmarks.RemoveAll(bookmark => bookmark.Position >= start && bookmark.Position < end);
			foreach (Bookmark bookmark in bookmarks)
			{
				if (bookmark.Position >= end)
					bookmark.Position -= end - start;
			}
			MoveCaret(start);
		}

		public bool InsertTerText(string text, int refresh)
		{
			string chars = text.Replace("\r", "");
			List<int> fontIds = new List<int>();
			for (int i = 0; i < chars.Length; i++)
				fontIds.Add(inputFont);
			Insert(caret, chars, fontIds);
			return true;
		}

		public bool InsertRtfBuf(string pBuf, int StringLen, int LineNo, int ColNo, int refresh)
		{
			StringBuilder chars = new StringBuilder();
			List<TocFont> charFonts = new List<TocFont>();
			TocRtf.Read(StringLen >= 0 && StringLen < pBuf.Length ? pBuf.Substring(0, StringLen) : pBuf, chars, charFonts);
			List<int> fontIds = charFonts.ConvertAll<int>(IdOf);
			Insert(AbsOrCaret(LineNo, ColNo), chars.ToString(), fontIds);
			return true;
		}

		public bool TerDeleteBlock(int Repaint)
		{
			if (!HasBlock)
				return false;
			Delete(BlockStart, BlockEnd);
			return true;
		}

		public bool TerSearchReplace(string SearchText, string ReplaceText, int flags, int StartPos, ref int EndPos, ref int BufSize)
		{
			if ((flags & ~(SRCH_SCROLL | SRCH_SEARCH | SRCH_CASE | SRCH_BACK)) != 0)
				throw new NotSupportedException("The stand-in only searches, forward or backward, with or without case.");
			StringComparison comparison = (flags & SRCH_CASE) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
			string all = content.ToString();
			int start = Clamp(StartPos);
			int found;
			if ((flags & SRCH_BACK) != 0)
				found = start == 0 ? -1 : all.LastIndexOf(SearchText, start - 1, start, comparison);
			else
				found = all.IndexOf(SearchText, start, comparison);
			if (found < 0)
				return false;
			SelectTerText(found, -1, found + SearchText.Length, -1, 1);
			return true;
		}

		#endregion

		#region Bookmarks

		private Bookmark FindBookmark(string name)
		{
			return bookmarks.Find(bookmark => bookmark.Name == name);
		}

		public int TerInsertBookmark(int line, int Col, string name)
		{
			TerDeleteBookmark(name);
			bookmarks.Add(new Bookmark(name, AbsOrCaret(line, Col)));
			return 1;
		}

		public bool TerPosBookmark(string name, int Repaint)
		{
			Bookmark bookmark = FindBookmark(name);
			if (bookmark == null)
				return false;
			MoveCaret(bookmark.Position);
			return true;
		}

		public bool TerDeleteBookmark(string name)
		{
			return bookmarks.Remove(FindBookmark(name));
		}

		/// <summary>the name of bookmark BkmNo; for -1 the number of bookmarks</summary>
		public int TerGetBookmark(int BkmNo, ref string name)
		{
			if (BkmNo == -1)
				return bookmarks.Count;
			if (BkmNo < 0 || BkmNo >= bookmarks.Count)
				return 0;
			name = bookmarks[BkmNo].Name;
			return 1;
		}

		/// <summary>the first bookmark at a position: its number + 1, or 0. No other tags are kept.</summary>
		public int TerGetTagEx(int LineNo, int ColNo, int TagType, ref string TagName, ref string AuxText, ref int AuxInt, ref int flags)
		{
			int pos = TerRowColToAbs(LineNo, ColNo);
			int index = TagType == TERTAG_BKM ? bookmarks.FindIndex(bookmark => bookmark.Position == pos) : -1;
			if (index < 0)
				return 0;
			TagName = bookmarks[index].Name;
			AuxText = "";
			return index + 1;
		}

		#endregion

		#region Fonts and pictures

		private int IdOf(TocFont font)
		{
			int id = fonts.FindIndex(known => known.SameAs(font));
			if (id >= 0)
				return id;
			fonts.Add(font);
			return fonts.Count - 1;
		}

		/// <summary>changes the font of the selected text, or else of the text to be inserted at the caret</summary>
		private bool Format(Converter<TocFont, TocFont> change)
		{
			if (!HasBlock)
				inputFont = IdOf(change(fonts[inputFont]));
			for (int i = BlockStart; i < BlockEnd; i++)
			{
				if (fonts[fontOf[i]].Picture == null)
					fontOf[i] = IdOf(change(fonts[fontOf[i]]));
			}
			return true;
		}

		public bool SetTerFont(string typeface, int refresh)
		{
			return Format(f => new TocFont(typeface, f.PointSize, f.Style, f.BkColor, null));
		}

		public bool SetTerPointSize(int PointSize, int Repaint)
		{
			return Format(f => new TocFont(f.Typeface, PointSize, f.Style, f.BkColor, null));
		}

		public bool SetTerCharStyle(int CharStyles, int OnOff, int Repaint)
		{
			return Format(f => new TocFont(f.Typeface, f.PointSize, OnOff != 0 ? f.Style | CharStyles : f.Style & ~CharStyles, f.BkColor, null));
		}

		public bool SetTerBkColor(uint TextBkColor, int Repaint)
		{
			return Format(f => new TocFont(f.Typeface, f.PointSize, f.Style, TextBkColor, null));
		}

		/// <summary>the font of text inserted at the caret</summary>
		public int TerGetEffectiveFont()
		{
			return inputFont;
		}

		public int TerGetCurFont(int LineNo, int ColNo)
		{
			int pos = TerRowColToAbs(LineNo, ColNo);
			return pos < content.Length ? fontOf[pos] : inputFont;
		}

		public bool GetFontInfo(int FontId, ref string typeface, ref int pPointSize, ref int style)
		{
			if (FontId < 0 || FontId >= fonts.Count)
				return false;
			typeface = fonts[FontId].Typeface;
			pPointSize = fonts[FontId].PointSize;
			style = fonts[FontId].Style;
			return true;
		}

		/// <summary>a picture's id is the id of its font (0: no picture)</summary>
		public int TerPictureFromFile(string FileName, int align, int insert)
		{
			if (!File.Exists(FileName))
				return 0;
			fonts.Add(new TocFont(fonts[inputFont].Typeface, fonts[inputFont].PointSize, TocFont.PictureStyle, TocFont.White, FileName));
			int id = fonts.Count - 1;
			if (insert != 0)
				Insert(caret, PictureCharacter.ToString(), new List<int> { id });
			return id;
		}

		public bool TerGetPictInfo(int pict, ref int style, object rect, ref int align, ref int AuxId)
		{
			if (pict < 0 || pict >= fonts.Count || fonts[pict].Picture == null)
				return false;
			style = fonts[pict].Style;
			align = 0;
			AuxId = 0;
			return true;
		}

		public bool TerDeleteObject(int PictId)
		{
			int pos = fontOf.IndexOf(PictId);
			if (pos < 0 || fonts[PictId].Picture == null)
				return false;
			Delete(pos, pos + 1);
			return true;
		}

		#endregion

		#region Export

		/// <summary>a string in global memory, in the code page of an ANSI string for the caller's marshaler</summary>
		private static int ToGlobalMemory(string value, ref int bufSize)
		{
			IntPtr ansi = Marshal.StringToHGlobalAnsi(value);
			try
			{
				bufSize = 0;
				while (Marshal.ReadByte(ansi, bufSize) != 0)
					bufSize++;
				byte[] bytes = new byte[bufSize];
				Marshal.Copy(ansi, bytes, 0, bufSize);

				IntPtr handle = GlobalAlloc(GMEM_MOVEABLE | GMEM_ZEROINIT, (UIntPtr)(uint)(bufSize + 1));
				Marshal.Copy(bytes, 0, GlobalLock(handle), bufSize);
				GlobalUnlock(handle);
				return handle.ToInt32();
			}
			finally
			{
				Marshal.FreeHGlobal(ansi);
			}
		}

		/// <summary>the selected text (nothing without a selection); paragraph marks as "\r\n", pictures left out</summary>
		public int TerGetTextSel(ref int BufSize)
		{
			StringBuilder selected = new StringBuilder();
			for (int i = BlockStart; i < BlockEnd; i++)
			{
				if (content[i] == '\n')
					selected.Append("\r\n");
				else if (fonts[fontOf[i]].Picture == null)
					selected.Append(content[i]);
			}
			return ToGlobalMemory(selected.ToString(), ref BufSize);
		}

		/// <summary>the selected text as an RTF document (an empty one without a selection)</summary>
		public int TerGetRtfSel(ref int BufSize)
		{
			int start = BlockStart, length = BlockEnd - BlockStart;
			return ToGlobalMemory(TocRtf.Write(content.ToString(start, length), fontOf.GetRange(start, length).ConvertAll<TocFont>(id => fonts[id])), ref BufSize);
		}

		#endregion

		#region Display

		/// <summary>nothing is drawn here: the control shows no text</summary>
		public bool TerEnableRefresh(int EnableRefresh)
		{
			return true;
		}

		/// <summary>nothing is drawn here: the control shows no text</summary>
		public bool TerRepaint(int ClearBackground)
		{
			return true;
		}

		#endregion
	}
}
