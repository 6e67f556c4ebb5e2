using System;
using System.Collections;
using System.Diagnostics;
using System.Windows.Forms;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using TomLib = Interop.tom;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Base.Interfaces;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	/// <summary>
	/// Describes a piece of text that is part of an autotext that can then
	/// be replaced by inserting an autotext.
	/// </summary>
	public class RtfAutotextArea : RtfArea, IAutotextArea, IInternalAutotextArea
	{
		private struct SnapShotRange
		{
			public int length;
			public string text;

			public SnapShotRange(int length, string text)
			{
				this.length = length;
				this.text = text;
			}
		}

		private SnapShotRange originalRange;
		private TomLib.ITextFont originalFont = null;
		private bool hasChanged = false;
		private ArrayList jumpPointList;
		private ArrayList rangesList;

		public RtfAutotextArea()
		{
			originalRange.length = -1;
			jumpPointList = new ArrayList();
			rangesList = new ArrayList();
		}

		/// <summary>
		/// Builds up an array list for all ranges (only text) and for
		/// all SmIaJumpPoints.
		/// </summary>
		private void BuildRangeAndJPList()
		{
			// If the autotext contains jumppoints, build up an array list
			// for these. Also build up array list of areas:
			// <---Area--->JP<---Area--->JP<---Area--->
			ArrayList children = this.rtfDocument.GetChildren((Area) this, null, false);
			if (jumpPointList.Count > 0)
			{
				jumpPointList.Clear();
			}
			if (rangesList.Count > 0)
			{
				rangesList.Clear();
			}

			int start = this.StartPosition;
			foreach (RtfArea area in children)
			{
				RtfJumpPointArea jpArea = area as RtfJumpPointArea;
				if (jpArea != null && jpArea.EndPosition - jpArea.StartPosition != 0 && Helper.IsEmbeddedOrEqual(jpArea.StartPosition, jpArea.EndPosition, this.StartPosition, this.EndPosition))
				{
					jumpPointList.Add(jpArea);
					TomLib.ITextRange range = rtfDocument.TomDocument.Range(start, jpArea.StartPosition);
					start = jpArea.EndPosition;
					rangesList.Add(range);
				}
			}
			
			TomLib.ITextRange rang = rtfDocument.TomDocument.Range(start, this.EndPosition);
			rangesList.Add(rang);
		}

		internal void InitializeAreaData()
		{
			using (new RtfDocumentLog("RtfAutotextArea", "InitializeAreaData"))
			{
				BuildRangeAndJPList();

				if (originalFont == null)
				{
					TomLib.ITextRange range = rtfDocument.TomDocument.Range(this.StartPosition, this.EndPosition);
					TomLib.ITextRange cursor = range.Duplicate;
					cursor.MoveEnd(1, 32767); // to end of story
					cursor.MoveStart(1, cursor.End - cursor.Start - 1);
					originalFont = cursor.Font.Duplicate;
				}

				SnapShotRange snapshot = this.GetSnapShot();
				originalRange.length = snapshot.length;
				originalRange.text = snapshot.text;
			}
		}

		// Add blank at start of autotext if needed (= autotext area is empty). 
		// Remember to free position to prevent sliding.
		private void AddLeadingBlank()
		{
			bool didntExistBefore = (textRange.Text == null) || (textRange.Text != null && textRange.Text.Length == 0);
			textRange.Text = " " + textRange.Text;
			// get rid of sliding area markers.
			if (didntExistBefore)
			{
				rtfDocument.FreeNestedArea(this);
			}
			textRange.MoveStart(1, 1);
		}

		/// <summary>
		/// Sets an autotext from a byte buffer.
		/// </summary>
		/// <param name="documentData">The text data as rtf bytes.</param>
		/// <param name="metaData">The SmIa meta data.</param>
		/// <param name="leadingBlank">True, if the autotext should start with a blank.</param>
		/// <param name="trailingBlank">True, if the autotext should end with a blank.</param>
		public void SetAutotextFromMemory(byte[] documentData, byte[] metaData, bool leadingBlank, bool trailingBlank)
		{
			rtfDocument.rtfBox.Text = "";

			RtfDocument doc = new RtfDocument();
			object owner = rtfDocument.rtfBox.Handle;
			doc.Initialize(owner, "");
			doc.LoadFromMemory(ref documentData, ref metaData);

			//Create a string of bytes
			char [] chars = new char [documentData.Length];
			int index;
			for (index = 0; index < documentData.Length; index ++)
			{
				chars [index] = (char) documentData [index];
			}
			string rtfText = new string (chars);
			
			InitializeFromDoc(doc, rtfText, leadingBlank, trailingBlank);
			InitNewAutotext(trailingBlank);
		}

		/// <summary>
		/// Sets an autotext from a string.
		/// </summary>
		/// <param name="text">The text.</param>
		/// <param name="leadingBlank">True, if the autotext should start with a blank.</param>
		/// <param name="trailingBlank">True, if the autotext should end with a blank.</param>
		public void SetAutotextFromString(string text, bool leadingBlank, bool trailingBlank)
		{
			if (leadingBlank)
			{
				AddLeadingBlank();
			}
			textRange.Text = text;
			if (trailingBlank)
			{
				textRange.Text += " ";
				textRange.MoveEnd(1, -1);
			}
			InitNewAutotext(trailingBlank);
		}

		protected void InitializeFromDoc(RtfDocument doc, string rtfText, bool leadingBlank, bool trailingBlank)
		{
			if (originalFont == null)
			{
				originalFont = textRange.Font.Duplicate;
			}
			bool didntExistBefore = (textRange.Text == null) || (textRange.Text != null && textRange.Text.Length == 0);

			// Add blank at start of autotext if needed (= autotext area is empty). 
			// Remember to free position to prevent sliding.
			if (leadingBlank)
			{
				AddLeadingBlank();
			}

			// Workaround for copying an RTF string to an RTF Box: paste a data object holding the RTF text.
			object data = new DataObject(DataFormats.Rtf, rtfText);
			
			// remember autotext position
			SetCursorToStart();
			int startPos = this.StartPosition;

			// Add blank at end of autotext if needed. Remember to free position to prevent sliding.
			if (trailingBlank)
			{
				textRange.Text += " ";
				textRange.MoveEnd(1, -1);
			}
			textRange.Paste(ref data, 0); // formatted text
			this.StartPosition = startPos;

			// get rid of sliding area markers.
			if (didntExistBefore)
			{
				rtfDocument.FreeNestedArea(this);
			}

			int length;
			try
			{
				// Replace line feed with Unicode line break char at end of text. Ignore errors if character is no longer a \n
				// Line breaks at end of the text should be okay as is. For instance \n\n could be the text in the
				// second last and last lines. Similarly, the second line could consist of only one line feed character.
				length = this.EndPosition - this.StartPosition;
				SetText("", length - 1, length);
			}

			catch (Exception e)
			{
				RtfDocumentLog.Trace("RtfMacroArea", "InitializeFromDoc", e.Message, SmIaErrorLevel.warning);
			}
	
			// First create all areas of the autotext as children. Then access and update attributes.
			Hashtable aP = new Hashtable();
			IAreaCollection areaCol = doc.GetAreas(AreaType.JUMPPOINT|AreaType.BITMAP, false);
			foreach (RtfArea area in areaCol)
			{
				TomLib.ITextRange range = rtfDocument.TomDocument.Range(this.StartPosition + area.StartPosition, this.StartPosition + area.EndPosition);
				RtfArea newArea = (RtfArea) this.rtfDocument.InsertAsChild(this, area.Type, range);
				aP.Add(newArea, area.AttributeTable);
				if (area.Type == AreaType.JUMPPOINT)
				{
					this.jumpPointList.Add(newArea);
				}
			}
			foreach (DictionaryEntry de in aP)
			{
				RtfArea area = (RtfArea) de.Key;
				Hashtable attrList = (Hashtable) de.Value;
				foreach (String key in attrList.Keys)
				{
					area[key] = (string) attrList[key];
				}
			}
		}

		protected void TransferData(string fileName, bool leadingBlank, bool trailingBlank)
		{
			// load RTF file into a tempory RETCH Box
			rtfDocument.rtfBox.LoadFile(fileName);
			// Rich text string will be later used as clipboard data
			string rtfText = rtfDocument.rtfBox.Rtf;
			RtfDocument doc = new RtfDocument();
			doc.Initialize(rtfDocument.rtfBox.Handle, fileName);
  
			// Switch to main thread. Otherwise an ArgumentException is thrown:
			// Control 'RichTextBox' accessed from different thread than created on.
			rtfDocument.rtfBox.Invoke (new InitializeFromDocCallback (InitializeFromDoc),
				new object[] {doc, rtfText, leadingBlank, trailingBlank});

			// Clear contents from tempory box. Rtf property of the tempory box should not be used anymore and is
			// therefore cleared as well.
			rtfDocument.rtfBox.Text = "";
		}

		protected override void ShowArea()
		{
			base.ShowArea();
			// base.ShowArea() temporarily deleted the autotag including the jump points, therefore
			// recalculate everything now.
			this.InitializeAreaData();
			// show caret at first jump point
			if (this.jumpPointList.Count > 0)
			{
				((RtfJumpPointArea)jumpPointList[0]).GoTo();
			}
			// if no jump point exists: Set cursor to first character after the autotag
			else
			{
				rtfDocument.TomDocument.Selection.Start = this.textRange.End + 1;
				rtfDocument.TomDocument.Selection.End = rtfDocument.TomDocument.Selection.Start;
			}
		}
		
		private void InitNewAutotext(bool trailingBlankAdded)
		{
			InitializeAreaData();
			this.RefreshHighlighting();
	
			// Make sure that Text after autotext has proper font attributes.
			TomLib.ITextRange cursor = rtfDocument.TomDocument.Range(this.textRange.End, this.textRange.End);
			if (originalFont != null)
			{
				cursor.Font = originalFont.Duplicate;
			}

			// Add blank after autotext if there does not already exist one. If there is a blank with the same font atrributes,
			// it is attached to the autotext. It would be quite nasty to detect predecessing text blocks with the same font
			// attributes. Only if the last character does not have the desired attributes, it is not attached to the autotext.
			TomLib.ITextRange rangeAfter = rtfDocument.TomDocument.Range(this.textRange.End, this.textRange.End);
			rangeAfter.MoveEnd(1, 1);
			bool blankAdded = false;
			if (!trailingBlankAdded && rangeAfter.Text != " ")
			{
				rangeAfter.End = rangeAfter.Start;
				rangeAfter.Text = " ";
				if (originalFont != null)
				{
					rangeAfter.Font = originalFont.Duplicate;
				}
				// Remember that blank was just added for cursor positioning.
				// Happens only if no trailing blank was configured and there is really no
				// existing trailing blank at the moment.
				blankAdded = true;
			}
			int cursorPos = this.textRange.End + ((trailingBlankAdded || blankAdded) ? 1 : 0);

			// Position cursor at the first jump point. Set cursor after the autotext if there is
			// no jump point.
			if (this.jumpPointList.Count > 0)
			{
				((RtfJumpPointArea) jumpPointList[0]).GoTo();
			}
			else
			{
				rtfDocument.TomDocument.Selection.Start = cursorPos;
				rtfDocument.TomDocument.Selection.End = cursorPos;
			}
		}

		public void SetAutotext(string fileName, object metaData, string macroName, bool leadingBlank, bool trailingBlank)
		{
			using (new RtfDocumentLog("RtfAutotextArea", "SetAutotext", fileName, metaData, macroName, leadingBlank, trailingBlank))
			{
				TransferData(fileName, leadingBlank, trailingBlank);
				InitNewAutotext(trailingBlank);
			}
		}

		private SnapShotRange GetSnapShot()
		{
			using (new RtfDocumentLog("RtfAutotextArea", "GetSnapShot"))
			{
				SnapShotRange snapshot = new SnapShotRange(0, "");
				if (rangesList.Count > 0)
				{
					foreach (TomLib.ITextRange range in this.rangesList)
					{
						snapshot.text += range.Text;
						if (range.Text != null)
						{
							snapshot.length += range.Text.Length;
						}
					}
				}
				else
				{
					snapshot.length = textRange.End - textRange.Start;
					snapshot.text = textRange.Text;
				}
				return snapshot;
			}
		}

		public void RefreshHighlighting()
		{
			this.RefreshHighlighting(rtfDocument.VisualisationGuard.AutotextHighlightColor);
		}

		public void RefreshHighlighting(int color)
		{
			if (color == -1)
			{
				// No valid input, not an exception!
				RtfDocumentLog.Trace("SmIaRtfMacroArea", "RefreshHighlighting(int color)", "invalid color < 0", SmIaErrorLevel.warning);
				return;
			}

			if (rangesList.Count > 0)
			{
				foreach (TomLib.ITextRange range in rangesList)
				{
					range.Font.BackColor = color;
				}
			}
			else
			{
				textRange.Font.BackColor = color;
			}
		}

		/// <summary>
		/// Deletes the autotext - permanently from the document, if requested. Restoes also the original background color
		/// of the affected area.
		/// </summary>
		public override void Delete(bool bDeleteText)
		{
			using (new RtfDocumentLog("RtfAutotextArea", "Delete", bDeleteText))
			{
				TextSelection textSelection = rtfDocument.GetTextSelection(true);
				BuildRangeAndJPList();
				// reset background color if not only removed from map but deleted in document.
				if (originalFont != null)
				{
					RefreshHighlighting(originalFont.BackColor);
				}
				if (bDeleteText)
				{
					textRange.Text = "";
				}
				textSelection.Restore();

				// reset background color for new text just after the autotext
				if (originalFont != null && rtfDocument.TomDocument.Selection.Start >= this.StartPosition && rtfDocument.TomDocument.Selection.Start <= this.EndPosition)
				{
					rtfDocument.TomDocument.Selection.Font.BackColor = originalFont.BackColor;
				}
			}
		}

		internal IJumpPointArea GetCurrentJumpPoint(ref CursorPosition cursorPosition)
		{
			using (new RtfDocumentLog("RtfAutotextArea", "GetCurrentJumpPoint"))
			{
				cursorPosition = CursorPosition.outside;
				if (jumpPointList.Count == 0)
				{
					return null;
				}
				
				int cursor = rtfDocument.TomDocument.Selection.Start;
				foreach (RtfJumpPointArea jpArea in jumpPointList)
				{
					if (jpArea.StartPosition == cursor)
					{
						cursorPosition = CursorPosition.atstart;
						return jpArea;
					}
					else if (jpArea.EndPosition == cursor)
					{
						cursorPosition = CursorPosition.atend;
						return jpArea;
					}
					else if (jpArea.StartPosition < cursor && jpArea.EndPosition > cursor)
					{
						cursorPosition = CursorPosition.inside;
						return jpArea;
					}
				}
				return null;
			}
		}

		public override AreaType Type 
		{
			get
			{
				return AreaType.AUTOTEXT;
			}
		}

		public bool HasChanged 
		{
			get
			{
				if (!Visible)
				{
					return hasChanged;
				}

				if (originalRange.length < 0)
				{
					hasChanged = false;
				}
				else
				{
					SnapShotRange snapshot = GetSnapShot();
					hasChanged = originalRange.length != snapshot.length || originalRange.text != snapshot.text;
				}
				return hasChanged;
			}
		}

		//----- private definitions for asynchronous methods -----
		delegate void InitializeFromDocCallback(RtfDocument doc, string rtfText, bool leadingBlank, bool trailingBlank);
	}
}
