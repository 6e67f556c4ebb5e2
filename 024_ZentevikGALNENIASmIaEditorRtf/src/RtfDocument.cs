using System;
using System.Collections;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using Interop.tom;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIaInternalTI;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	/// <summary>
	/// Text document over a RichEdit control: its areas are ranges of the control's text object model (TOM),
	/// which move with the edits of the text.
	/// </summary>
	public sealed class RtfDocument : TextDocument
	{
		#region Variables

		private const int INT_HIGHVALUE = 0x7FFFFFFF;

		private RtfFactory factory;
		private Interop.tom.ITextDocument tomDocument;
		private InternalRtfSelection storedSelection;

		/// <summary>
		/// Helper RichTextBox (not shown) to convert RTF and to pass it through the clipboard.
		/// </summary>
		internal RichTextBox rtfBox;

		/// <summary>
		/// Window handle of the editor, if the document was attached to one by its handle.
		/// </summary>
		internal IntPtr rtfHWND = IntPtr.Zero;

		#endregion Variables

		public RtfDocument()
		{
			storedSelection = (InternalRtfSelection)GetTextSelection(false);
		}

		#region Properties

		/// <summary>
		/// The text object model of the editor.
		/// </summary>
		public Interop.tom.ITextDocument TomDocument
		{
			get { return tomDocument; }
		}

		protected override int SelectionStart
		{
			get { return tomDocument.Selection.Start; }
			set { tomDocument.Selection.Start = value; }
		}

		protected override int SelectionEnd
		{
			get { return tomDocument.Selection.End; }
			set { tomDocument.Selection.End = value; }
		}

		#endregion Properties

		#region Initialization

		/// <summary>
		/// Attaches the document to an editor and loads the areas of a meta data file.
		/// </summary>
		/// <param name="obj">the editor: its window handle (IntPtr or int), or its text object model</param>
		/// <param name="metaData">name of a file with IA meta data, or "" for none</param>
		public override bool Initialize(object obj, object metaData)
		{
			using (new RtfDocumentLog("RtfDocument", "Initialize", obj, metaData))
			{
				try
				{
					if (obj is IntPtr || obj is int)
					{
						rtfHWND = (obj is IntPtr) ? (IntPtr)obj : new IntPtr((int)obj);
						IntPtr pTom = SmIaRichEdit.GetRichEditOleInterface(rtfHWND);
						if (pTom != IntPtr.Zero)
						{
							tomDocument = (Interop.tom.ITextDocument)Marshal.GetObjectForIUnknown(pTom);
							Marshal.Release(pTom);
						}
						else
						{
							// no RichEdit OLE interface (not on Windows): the stand-in over the RichTextBox of the handle
							tomDocument = new RichTextBoxDocument((RichTextBox)Control.FromHandle(rtfHWND));
						}
					}
					else
					{
						tomDocument = obj as Interop.tom.ITextDocument;
					}
				}
				catch (Exception ex)
				{
					RtfDocumentLog.Trace("RtfDocument", "Initialize", ex.ToString(), SmIaErrorLevel.Fatal);
					return false;
				}
				if (tomDocument == null)
				{
					RtfDocumentLog.Trace("RtfDocument", "Initialize", "no text object model for the editor", SmIaErrorLevel.Fatal);
					return false;
				}

				// the helper box must have its window to take calls through Invoke
				rtfBox = new RichTextBox();
				IntPtr helperHandle = rtfBox.Handle;

				if (metaData == null || (string)metaData == "")
				{
					return true;
				}

				AreaData[] data;
				if (!LoadMetaData((string)metaData, out data))
				{
					RtfDocumentLog.Trace("RtfDocument", "Initialize", "failed to load the meta data", SmIaErrorLevel.Error);
					return false;
				}
				if (data != null)
				{
					Initialize(data);
				}
				return true;
			}
		}

		/// <summary>
		/// Creates the areas of the meta data over the text.
		/// </summary>
		private void Initialize(AreaData[] data)
		{
			TextSelection selection = GetTextSelection(true);
			Hashtable table = new Hashtable();
			foreach (AreaData d in data)
			{
				Hashtable attributes = new Hashtable();
				TextDocument.AttributesFromString(d.attributes, attributes);
				Area area = GetFactory().NewArea(d.id, d.type, this, tomDocument.Range(d.from, d.to));
				table.Add(area, attributes);
				areaCollection.Add(area);
			}
			foreach (DictionaryEntry entry in table)
			{
				Area area = (Area)entry.Key;
				foreach (DictionaryEntry attribute in (Hashtable)entry.Value)
				{
					area[(string)attribute.Key] = (string)attribute.Value;
				}
			}
			foreach (RtfAutotextArea area in GetAreas(AreaType.Autotext, false))
			{
				area.InitializeAreaData();
				area.RefreshHighlighting();
			}
			selection.Restore();
		}

		public override Factory GetFactory()
		{
			if (factory == null)
			{
				factory = new RtfFactory();
			}
			return factory;
		}

		#endregion Initialization

		#region Save and load

		public override void SaveToMemory(out byte[] documentData, out byte[] metaData)
		{
			using (new RtfDocumentLog("RtfDocument", "SaveToMemory"))
			{
				metaData = null;

				object data;
				tomDocument.Range(0, INT_HIGHVALUE).Copy(out data);
				IDataObject dataObject = (data as IDataObject) ?? Clipboard.GetDataObject();
				string rtf = dataObject == null ? null : dataObject.GetData(DataFormats.Rtf) as string;
				if (rtf == null || rtf.Length == 0)
				{
					rtf = "{\\rtf1}\n";
				}
				documentData = ToBytes(rtf);

				string mData;
				SaveMetaDataToString(out mData);
				if (mData != null && mData.Length > 0)
				{
					metaData = ToBytes(mData);
				}
			}
		}

		public override void LoadFromMemory(ref byte[] documentData, ref byte[] metaData)
		{
			using (new RtfDocumentLog("RtfDocument", "LoadFromMemory"))
			{
				if (documentData == null || documentData.Length == 0)
					throw new ArgumentException("documentData must not be null or empty");

				CleanUp(AreaType.All);

				ITextRange all = tomDocument.Range(0, INT_HIGHVALUE);
				all.Text = "";
				object rtf = new DataObject(DataFormats.Rtf, FromBytes(documentData));
				all.Paste(ref rtf, 0);
				// the last paragraph mark of the RTF stands for the story's own final one
				ITextRange last = tomDocument.Range(all.End - 1, all.End);
				if (last.Text == "\r")
					last.Text = "";
				tomDocument.Selection.Start = tomDocument.Selection.End = 0;

				if (metaData != null && metaData.Length > 0)
				{
					AreaData[] data;
					LoadMetaDataFromString(FromBytes(metaData), out data);
					if (data != null)
					{
						Initialize(data);
					}
				}
			}
		}

		/// <summary>
		/// Saves the document as RTF followed by its IA meta data.
		/// </summary>
		public override void Save(string fileName, object metaData)
		{
			using (new RtfDocumentLog("RtfDocument", "Save", fileName, metaData))
			{
				BeforeSave();

				byte[] documentData;
				byte[] mData;
				SaveToMemory(out documentData, out mData);

				using (StreamWriter outfile = File.CreateText(fileName))
				{
					outfile.Write(FromBytes(documentData));
					if (mData != null)
					{
						outfile.Write(FromBytes(mData));
					}
				}
			}
		}

		/// <summary>one byte a character (RTF and the meta data are ASCII)</summary>
		private static byte[] ToBytes(string text)
		{
			byte[] bytes = new byte[text.Length];
			for (int i = 0; i < text.Length; i++)
			{
				bytes[i] = (byte)text[i];
			}
			return bytes;
		}

		private static string FromBytes(byte[] bytes)
		{
			char[] chars = new char[bytes.Length];
			for (int i = 0; i < bytes.Length; i++)
			{
				chars[i] = (char)bytes[i];
			}
			return new string(chars);
		}

		#endregion Save and load

		#region Selection

		public override TextSelection GetTextSelection(bool store)
		{
			InternalRtfSelection selection = new InternalRtfSelection(this);
			if (store)
			{
				selection.Store();
			}
			return selection;
		}

		public override void StoreSelection()
		{
			storedSelection.Store();
		}

		public override bool RestoreSelection()
		{
			storedSelection.Restore();
			return true;
		}

		public override bool HasSelectionChanged()
		{
			return storedSelection.HasSelectionChanged();
		}

		public override bool IsSelection()
		{
			return tomDocument.Selection.Start != tomDocument.Selection.End;
		}

		/// <summary>
		/// Removes the selection and puts the cursor at its end (Right) or start (Left).
		/// </summary>
		public override bool ClearSelection(Direction dir)
		{
			using (new RtfDocumentLog("RtfDocument", "ClearSelection", dir))
			{
				int pos;
				if (dir == Direction.Right)
					pos = tomDocument.Selection.End;
				else if (dir == Direction.Left)
					pos = tomDocument.Selection.Start;
				else
					return false;
				tomDocument.Selection.Start = tomDocument.Selection.End = pos;
				return true;
			}
		}

		/// <summary>
		/// Searches text (ignoring case) after the selection (Right) or before it (Left) and selects it.
		/// </summary>
		public override bool FindText(string text, Direction direction)
		{
			using (new RtfDocumentLog("RtfDocument", "FindText", text, direction))
			{
				if (text == null || text.Length == 0)
					throw new IaRtfException("Cannot find text: no text provided");

				string all = GetRawText(0, INT_HIGHVALUE);
				int found;
				if (direction == Direction.Left)
					found = SelectionStart == 0 ? -1 : all.LastIndexOf(text, SelectionStart - 1, StringComparison.CurrentCultureIgnoreCase);
				else
					found = all.IndexOf(text, SelectionEnd, StringComparison.CurrentCultureIgnoreCase);
				if (found < 0)
					return false;
				tomDocument.Selection.Start = found;
				tomDocument.Selection.End = found + text.Length;
				return true;
			}
		}

		protected override string GetRawText(int startPos, int endPos)
		{
			string text = tomDocument.Range(startPos, endPos).Text;
			return text == null ? "" : text;
		}

		#endregion Selection

		#region Areas at the cursor

		public override IArea GetCurrentArea(ref CursorPosition cursorPosition)
		{
			return GetAreaAt(SelectionStart, ref cursorPosition);
		}

		public override CursorPosition GetRelativeCursorPos(int areaId)
		{
			RtfArea area = (RtfArea)GetArea(areaId);
			int cursorPos = SelectionStart;
			if (area.StartPosition == cursorPos)
				return CursorPosition.Start;
			if (area.EndPosition == cursorPos)
				return CursorPosition.End;
			if (area.StartPosition < cursorPos && cursorPos < area.EndPosition)
				return CursorPosition.Between;
			return CursorPosition.Outside;
		}

		#endregion Areas at the cursor

		#region Split areas

		/// <summary>
		/// Removes the selected text (telling what the areas lost) and splits the dictation area at the position
		/// where a new area is inserted.
		/// </summary>
		/// <param name="pos">range of the new area, or null for the cursor</param>
		public override ISplitInfo SplitArea(object pos, out IDeletionInfo deletionInfo)
		{
			using (new RtfDocumentLog("RtfDocument", "SplitArea", pos))
			{
				deletionInfo = null;
				if (IsSelection())
				{
					RemoveSelection(out deletionInfo);
				}

				CursorPosition cp = CursorPosition.Outside;
				ITextRange range = pos as ITextRange;
				RtfArea area;
				if (range != null)
					area = (RtfArea)GetAreaAt(range.Start, ref cp);
				else
					area = (RtfArea)GetCurrentArea(ref cp);

				if (area != null && cp == CursorPosition.Between && area.Type == AreaType.Dictation)
				{
					if (range != null && range.Start != range.End)
						throw new IaRtfException("SplitArea: cannot split at a range with length>0");
					return SplitArea(area, range != null ? range.Start : SelectionStart, true);
				}
				return null;
			}
		}

		public override ISplitInfo SplitArea(int areaId, int pos, bool includeSplitPosition)
		{
			RtfArea area = (RtfArea)GetArea(areaId);
			return SplitArea(area, area.StartPosition + pos, includeSplitPosition);
		}

		/// <summary>
		/// Splits an area at a text position; without includeSplitPosition the character at the position belongs
		/// to neither part.
		/// </summary>
		public ISplitInfo SplitArea(RtfArea area, int pos, bool includeSplitPosition)
		{
			using (new RtfDocumentLog("RtfDocument", "SplitArea", area == null ? -1 : area.Id, pos, includeSplitPosition))
			{
				if (area == null)
					throw new ArgumentNullException("area");
				if (pos < area.StartPosition || pos > area.EndPosition)
					throw new ArgumentOutOfRangeException("pos", "pos is outside of the area boundaries");

				if (!includeSplitPosition)
				{
					if (pos == area.EndPosition)
					{
						area.EndPosition = pos - 1;
						return null;
					}
					if (pos == area.StartPosition)
					{
						area.StartPosition = pos + 1;
						return null;
					}
				}

				int tempEnd = area.EndPosition;
				int newStart = includeSplitPosition ? pos : pos + 1;
				area.EndPosition = pos;
				if (newStart >= tempEnd && !includeSplitPosition)
				{
					return null;
				}

				ISplitInfo splitInfo;
				IDeletionInfo deletionInfo;
				Area insertedArea = (Area)InsertAreaAt(area.Type, tomDocument.Range(newStart, tempEnd), out splitInfo, out deletionInfo);
				if (splitInfo != null)
					throw new IaRtfException("Unexpected split while splitting");

				return new SmIaSplitInfo(area.Id, new int[] { area.Id, insertedArea.Id }, new int[] { area.EndPosition - area.StartPosition });
			}
		}

		/// <summary>
		/// Splits a dictation area at a position: the new area takes the text after it.
		/// </summary>
		private ISplitInfo SimpleAreaSplit(RtfArea area, int pos)
		{
			ITextRange range = tomDocument.Range(pos, area.EndPosition);
			area.EndPosition = pos;
			Area newArea = GetFactory().NewArea(GetNextAreaId(), area.Type, this, range);
			areaCollection.Add(newArea);
			return new SmIaSplitInfo(area.Id, new int[] { area.Id, newArea.Id }, new int[] { area.EndPosition - area.StartPosition });
		}

		/// <summary>
		/// Splits a dictation area in three at two positions.
		/// </summary>
		private ISplitInfo SimpleAreaSplit(RtfArea area, int startPos, int endPos)
		{
			ITextRange middle = tomDocument.Range(startPos, endPos);
			ITextRange last = tomDocument.Range(endPos, area.EndPosition);
			area.EndPosition = startPos;
			Area newArea1 = GetFactory().NewArea(GetNextAreaId(), area.Type, this, middle);
			areaCollection.Add(newArea1);
			Area newArea2 = GetFactory().NewArea(GetNextAreaId(), area.Type, this, last);
			areaCollection.Add(newArea2);
			return new SmIaSplitInfo(area.Id, new int[] { area.Id, newArea1.Id, newArea2.Id }, new int[] { startPos - area.StartPosition, endPos - area.StartPosition });
		}

		/// <summary>
		/// Deletes the selected text; areas in it are deleted, areas cut by it are told what they lost.
		/// </summary>
		private void RemoveSelection(out IDeletionInfo deletionInfo)
		{
			int selStart = SelectionStart;
			int selEnd = SelectionEnd;

			ArrayList toBeDeleted = new ArrayList();
			ArrayList infos = new ArrayList();
			foreach (RtfArea a in GetSelection(AreaType.All))
			{
				int areaFrom = a.StartPosition;
				int areaTo = a.EndPosition;
				if (areaTo < selStart || areaFrom > selEnd)
					continue;

				SmIaAreaDeletionInfo info = new SmIaAreaDeletionInfo();
				info.AreaId = a.Id;
				if (areaFrom <= selStart)
				{
					info.DeletedFrom = selStart - areaFrom;
					info.DeletedTo = Math.Min(areaTo, selEnd) - areaFrom;
					info.RawText = GetRawText(selStart, Math.Min(areaTo, selEnd));
					infos.Add(info);
					if (areaTo >= selEnd)
						break;
				}
				else if (areaTo >= selEnd)
				{
					info.DeletedTo = selEnd - areaFrom;
					info.RawText = GetRawText(areaFrom, selEnd);
					infos.Add(info);
				}
				else
				{
					toBeDeleted.Add(a.Id);
				}
			}

			tomDocument.Range(selStart, selEnd).Text = "";

			foreach (int id in toBeDeleted)
			{
				DeleteArea(id, false);
			}
			deletionInfo = new SmIaDeletionInfo((IAreaDeletionInfo[])infos.ToArray(typeof(IAreaDeletionInfo)));
		}

		/// <summary>
		/// Creates a hybrid area over the selected text and splits dictation areas at its borders.
		/// </summary>
		public override IHybridArea InternalCreateAreaFromSelection(out ISplitInfo leftSplitInfo, out ISplitInfo rightSplitInfo)
		{
			using (new RtfDocumentLog("RtfDocument", "InternalCreateAreaFromSelection"))
			{
				leftSplitInfo = null;
				rightSplitInfo = null;

				int startPos = SelectionStart;
				int endPos = SelectionEnd;

				CursorPosition cp1 = CursorPosition.Outside;
				CursorPosition cp2 = CursorPosition.Outside;
				RtfArea area1 = (RtfArea)GetAreaAt(startPos, ref cp1);
				if (cp1 != CursorPosition.Between)
					area1 = null;
				RtfArea area2 = (RtfArea)GetAreaAt(endPos, ref cp2);
				if (cp2 != CursorPosition.Between)
					area2 = null;

				RtfHybridArea area = (RtfHybridArea)GetFactory().NewArea(GetNextAreaId(), AreaType.Hybrid, this, tomDocument.Range(startPos, endPos));
				areaCollection.Add(area, true);

				if (area1 != area2)
				{
					if (area1 != null && area1.Type == AreaType.Dictation)
						leftSplitInfo = SimpleAreaSplit(area1, startPos);
					if (area2 != null && area2.Type == AreaType.Dictation)
						rightSplitInfo = SimpleAreaSplit(area2, endPos);
				}
				else if (area1 != null && area1.Type == AreaType.Dictation)
				{
					leftSplitInfo = SimpleAreaSplit(area1, startPos, endPos);
				}
				return area;
			}
		}

		#endregion Split areas

		#region Nested areas

		/// <summary>
		/// Creates an area of a range inside a parent area (the jump points and pictures of an autotext).
		/// </summary>
		public Area InsertAsChild(RtfArea parent, AreaType type, ITextRange range)
		{
			using (new RtfDocumentLog("RtfDocument", "InsertAsChild", parent.Id, type))
			{
				RtfArea area = (RtfArea)GetFactory().NewArea(GetNextAreaId(), type, this, range);
				((RtfAreaCollection)areaCollection).InsertChild(area, parent);
				return area;
			}
		}

		/// <summary>
		/// After text was set into an empty area, an area of the same type that starts or ends with it may hold
		/// that text too: their borders are moved so that they meet instead, in the order of the collection.
		/// </summary>
		public void FreeNestedArea(RtfArea area)
		{
			using (new RtfDocumentLog("RtfDocument", "FreeNestedArea", area.Id))
			{
				ArrayList areas = areaCollection.RawAreaArrayList;
				int areaIndex = areas.IndexOf(area);
				for (int i = 0; i < areas.Count; i++)
				{
					RtfArea a = (RtfArea)areas[i];
					if (a == area || a.Type != area.Type)
						continue;

					int start = area.StartPosition;
					int end = area.EndPosition;
					int aStart = a.StartPosition;
					int aEnd = a.EndPosition;
					bool aFirst = i < areaIndex;

					if (aStart == start && aEnd < end)
					{
						// a lies at the start of area
						if (aFirst)
							area.StartPosition = aEnd;
						else if (aStart == aEnd)
							a.SetRange(end, end);
					}
					else if (aEnd == end && aStart > start)
					{
						// a lies at the end of area
						if (!aFirst)
							area.EndPosition = aStart;
						else if (aStart == aEnd)
							a.SetRange(start, start);
					}
					else if (aStart == start && end < aEnd)
					{
						// area lies at the start of a
						if (!aFirst)
							a.StartPosition = end;
						else if (start == end)
							area.SetRange(aEnd, aEnd);
					}
					else if (aEnd == end && start > aStart)
					{
						// area lies at the end of a
						if (aFirst)
							a.EndPosition = start;
						else if (start == end)
							area.SetRange(aStart, aStart);
					}
				}
			}
		}

		#endregion Nested areas

		#region Visualisation

		/// <summary>
		/// Removes the areas of autotexts the user changed and the masks of jump points the user filled in.
		/// </summary>
		public void CheckAutotextsAndFields()
		{
			using (new RtfDocumentLog("RtfDocument", "CheckAutotextsAndFields"))
			{
				TextSelection selection = GetTextSelection(true);
				ArrayList toBeDeleted = new ArrayList();
				foreach (RtfArea area in GetAreas(AreaType.Autotext | AreaType.JumpPoint, false))
				{
					if (!area.IsVisible())
						continue;
					if (area.Type == AreaType.Autotext && ((RtfAutotextArea)area).HasChanged)
						toBeDeleted.Add(area.Id);
					else if (area.Type == AreaType.JumpPoint && ((RtfJumpPointArea)area).HasChanged)
						((RtfJumpPointArea)area).RemoveMask();
				}
				foreach (int id in toBeDeleted)
				{
					DeleteArea(id, false);
				}
				selection.Restore();
			}
		}

		#endregion Visualisation

		#region Surroundings

		private const string wordPattern = @"[^ \t\r\n\v]+";

		/// <summary>
		/// returns the last words of a text with the blanks after them, null if there are none.
		/// </summary>
		private static string LastWords(string text, int count)
		{
			Match m = Regex.Match(text, "(" + wordPattern + @"[ \t\r\n\v]*){1," + count + @"}\z", RegexOptions.RightToLeft);
			return (count > 0 && m.Success) ? m.Value : null;
		}

		/// <summary>
		/// returns the first words of a text with the blanks before them, null if there are none.
		/// </summary>
		private static string FirstWords(string text, int count)
		{
			Match m = Regex.Match(text, @"^([ \t\r\n\v]*" + wordPattern + "){1," + count + "}");
			return (count > 0 && m.Success) ? m.Value : null;
		}

		/// <summary>
		/// A cursor in an untouched jump point stands at its border (start or end), so that the jump point's text
		/// is not taken for surrounding text.
		/// </summary>
		private int JumpPointBorder(int pos, bool start)
		{
			CursorPosition cp = CursorPosition.Outside;
			RtfArea area = GetAreaAt(pos, ref cp) as RtfArea;
			if (area == null)
				return pos;
			RtfJumpPointArea jpArea = (area as RtfJumpPointArea) ?? (GetParent(area, AreaType.JumpPoint) as RtfJumpPointArea);
			if (jpArea == null || jpArea.HasChanged)
				return pos;
			if (start && (jpArea.Masked || pos == jpArea.StartPosition + 1))
				return jpArea.StartPosition;
			if (!start && (jpArea.Masked || pos == jpArea.EndPosition - 1))
				return jpArea.EndPosition;
			return pos;
		}

		public override void GetSurroundings(int leftPos, int rightPos, int maxWordsBefore, int maxWordsAfter, out SSurroundingData[] leftData, out SSurroundingData[] rightData)
		{
			using (new RtfDocumentLog("RtfDocument", "GetSurroundings", leftPos, rightPos, maxWordsBefore, maxWordsAfter))
			{
				leftData = null;
				rightData = null;
				areaCollection.ResetFilterOptions();

				string left = LastWords(GetRawText(0, leftPos), maxWordsBefore);
				if (left != null)
					leftData = BuildSurroundingAreaStruct(leftPos - left.Length, leftPos);

				string right = FirstWords(GetRawText(rightPos, INT_HIGHVALUE), maxWordsAfter);
				if (right != null)
					rightData = BuildSurroundingAreaStruct(rightPos, rightPos + right.Length);
			}
		}

		public override void GetCursorSurroundings(int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText)
		{
			using (new RtfDocumentLog("RtfDocument", "GetCursorSurroundings", maxWordsBefore, maxWordsAfter))
			{
				GetSurroundings(JumpPointBorder(SelectionStart, true), JumpPointBorder(SelectionEnd, false), maxWordsBefore, maxWordsAfter, ref text, ref cursorPositionInText);
			}
		}

		public override void GetAreaSurroundings(int id, int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText)
		{
			using (new RtfDocumentLog("RtfDocument", "GetAreaSurroundings", id, maxWordsBefore, maxWordsAfter))
			{
				RtfArea area = (RtfArea)GetArea(id);
				GetSurroundings(area.StartPosition, area.EndPosition, maxWordsBefore, maxWordsAfter, ref text, ref cursorPositionInText);
			}
		}

		/// <summary>
		/// the words before leftEnd and after rightStart as one text, the cursor between them
		/// </summary>
		private void GetSurroundings(int leftEnd, int rightStart, int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText)
		{
			string left = LastWords(GetRawText(0, leftEnd), maxWordsBefore);
			string right = FirstWords(GetRawText(rightStart, INT_HIGHVALUE), maxWordsAfter);
			left = left == null ? "" : left;
			cursorPositionInText = left.Length;
			text = left + (right == null ? "" : right);
		}

		/// <summary>
		/// returns the text between the end of one area and the start of another (-1: start or end of the text).
		/// </summary>
		public override string GetTextBetweenAreas(int fromId, int toId)
		{
			using (new RtfDocumentLog("RtfDocument", "GetTextBetweenAreas", fromId, toId))
			{
				int fromPos = fromId == -1 ? 0 : ((RtfArea)GetArea(fromId)).EndPosition;
				int toPos = toId == -1 ? INT_HIGHVALUE : ((RtfArea)GetArea(toId)).StartPosition;
				return GetRawText(Math.Min(fromPos, toPos), Math.Max(fromPos, toPos));
			}
		}

		#endregion Surroundings
	}
}
