/*
 * Implements the dictation area, whose text is set, replaced and selected at offsets relative to
 * the area start. Setting text can wrap it in brackets when MarkAreas is on and re-applies the
 * configured colour. An area that was empty beforehand is passed to FreeNestedArea. GetText first
 * splits the area at the first Tab or object replacement character, then returns what remains in
 * this area.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

using Interop.tom;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	public sealed class RtfDictationArea : RtfArea, IDictationArea
	{

		#region Public Methods
		public RtfDictationArea() : base()
		{
			TextDocumentLog.MethodTrace("RtfDictationArea","RtfDictationArea","");
		}

		private string PrepareText(string text)
		{
			return string.Format("[{0}]", text);
		}

		/// <summary>
		/// Retrieve position of split characters in the area, if any.
		/// </summary>
		/// <returns>The text position of split character (Tab or object replacement character), or -1 if not set</returns>
		internal int GetSplitPoint()
		{
			using (RtfDocumentLog log = new RtfDocumentLog("RtfDictationArea","GetSplitPoint "))
			{
				if (textRange==null || textRange.Text == null)
				{
					RtfDocumentLog.Trace("RtfDictationArea","GetSplitPoint",(textRange==null)?"textRange==null":"textRange.Text==null", SmIaErrorLevel.Warning);
					return -1;
				}
				string txt = this.textRange.Text;
				int len = txt.Length;
				// Returns an absolute document position: for an area starting at 100 with text
				// "ab\tc" the result is 102, and -1 means there is no split character or no range.
				for (int i=0; i < len; i++)
				{
					switch (((int)txt[i]))
					{
						case 0x9:   // Tab
						case 0xFFFC: // object replacement character
							return StartPosition + i;
						default:
							break;
					}
				}
				return -1;
			}
		}

		public string GetText(out ISplitInfo splitInfo)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfDictationArea","GetText"))
			{
				splitInfo = null;
				int pos = GetSplitPoint();
				if (pos >= 0)
				{
					// The selection is saved, the cursor is moved to the area start, and SplitArea
					// is called at the split position; the selection is restored before the text
					// left in this area is read.
					TextSelection sel = rtfDocument.GetTextSelection(true);
					SelectFromTo(0,0);
					splitInfo = rtfDocument.SplitArea(this, pos, false);
					sel.Restore();
				}
				return this.textRange.Text;
			}
		}
		#region aperture logic

		protected override void SetText(string text, bool moveCursorToEnd)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfDictationArea","SetText",text,moveCursorToEnd))
			{
				// Unlike the base version, this does not duplicate the font; the single-argument
				// SetText applies the marking and the colour.
				SetText(text);
				if (moveCursorToEnd)
				{
					SelectText(textRange.Text.Length,textRange.Text.Length);
				}
			}
		}

		public void SetText(string text)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfDictationArea","SetText",text))
			{
				bool setFree = textRange.Text == null || (textRange.Text != null && textRange.Text.Length == 0);

				textRange.Text = this.markAreas?this.PrepareText(text) : text;
				this.SetForeColor();
 				if (setFree)
					rtfDocument.FreeNestedArea(this);
			}
		}

		public void SetTextFromTo(string text, int fromPos, int toPos)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfDictationArea","SetTextFromTo",text,fromPos,toPos))
			{
				SetText(text,fromPos,toPos);
				this.SetForeColor();
			}
		}

		public void ReplaceSelection(string text)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfDictationArea","ReplaceSelection",text))
			{
				// The document selection bounds become area offsets; a selection outside the area
				// makes the base SetText throw ArgumentOutOfRangeException.
				SetTextFromTo(text,rtfDocument.TomDocument.Selection.Start - textRange.Start, rtfDocument.TomDocument.Selection.End - textRange.Start);
			}
		}

		public void SelectFromTo(int fromPos, int toPos)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfDictationArea","SelectFromTo",fromPos,toPos))
			{
				SelectText(fromPos, toPos);
			}
		}

		protected override void ShowArea()
		{
			base.ShowArea();
			// After base.ShowArea puts the text back, the area is passed to FreeNestedArea.
			rtfDocument.FreeNestedArea(this);
		}
		#endregion aperture logic
		#endregion Public Methods

		#region Public Properties
		// returns position of selection or -1 if !Active
		public int SelectionStart
		{
			get
			{
				int start = 0;
				int end = 0;
				// Offsets are relative to the area start and come from the overlap of the area and
				// the selection; the result is -1 when Helper.Intersection returns a negative
				// value.
				if (Common.Helper.Intersection(textRange.Start, textRange.End , this.rtfDocument.TomDocument.Selection.Start , this.rtfDocument.TomDocument.Selection.End , ref start, ref end) >= 0)
				{
					int selStart = start - textRange.Start;
					return selStart;
				}
				else
				{
					TextDocumentLog.MethodTrace("RtfDictationArea","SelectionStart", "returns -1");
					return -1;
				}
			}
		}

		public int SelectionEnd
		{
			get
			{
				int start = 0;
				int end = 0;
				if (Common.Helper.Intersection(textRange.Start, textRange.End , this.rtfDocument.TomDocument.Selection.Start , this.rtfDocument.TomDocument.Selection.End , ref start, ref end) >= 0)
				{
					int selEnd = end - textRange.Start;
					return selEnd;
				}
				else
				{
					TextDocumentLog.MethodTrace("RtfDictationArea","SelectionEnd", "returns -1");
					return -1;
				}
			}
		}

		public int Length
		{
			// Counted in document positions, so when MarkAreas is on the two brackets are
			// included.
			get {return textRange.End - textRange.Start; }
		}

		public override AreaType Type
		{
			get {return AreaType.Dictation; }
		}

		#endregion Public Properties
	}
}
