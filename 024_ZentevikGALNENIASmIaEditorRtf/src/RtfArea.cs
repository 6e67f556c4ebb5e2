/*
 * Wraps one text-object-model range of the document as an editable area, keeping its bounds in
 * textRange and working through the owning RtfDocument's selection and its hidden rtfBox control.
 * Initialize binds the area to a document and to either a fresh empty range at the current
 * selection or a range passed in. The other members then read or change text at offsets counted
 * from the area start. Hiding copies the range to the clipboard, keeps its RTF and plain text in
 * storedRtf and storedText, and clears the range. Showing pastes that content back through rtfBox
 * and restores the saved bounds, and Show runs both steps on rtfBox's thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Configuration;
using System.Reflection;
using System.Collections;

using Interop.tom;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;


namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	/// <summary>
	/// Base class for the areas of an RTF document.
	/// </summary>
	public abstract class RtfArea : Area
	{
		protected RtfArea()
		{
			TextDocumentLog.MethodTrace("RtfArea","RtfArea", "");
			// MarkAreas is on only when the application setting is exactly "1"; any other value or
			// a missing key leaves it off.
			string markAreasSetting = System.Configuration.ConfigurationSettings.AppSettings.Get("MarkAreas");
			markAreas = (markAreasSetting!=null && markAreasSetting=="1");
			textRange = null;
		}

		#region API

		/// <summary>
		/// Used by ShowArea and RtfBitmapArea to paste through the control window when the object
		/// model paste throws.
		/// </summary>
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		public static extern int SendMessage(IntPtr hwnd, int msg, int wParam, int lParam);

		public const int WM_PASTE = 0x302;
		public const int WM_COPY = 0x301;//wParam: wParam Specifies the format of the data. If this parameter is 0, the clipboard data is in CF_TEXT format. Otherwise, this parameter can be any clipboard format. lParam: Pointer to or handle to the data to be copied. If wParam specifies CF_TEXT, lParam should be a pointer to a null-terminated string. If wParam specifies a metafile format, lParam should be a valid handle. Returns: Returns zero.
		#endregion API

		#region Properties

		/// <summary>
		/// Both bounds read and write textRange directly, so they throw NullReferenceException
		/// before Initialize or after Delete, while textRange is null.
		/// </summary>
		public override int StartPosition
		{
			get {return textRange.Start;}
			set {textRange.Start = value;}
		}

		public override int EndPosition
		{
			get {return textRange.End;}
			set {textRange.End = value;}
		}
		#endregion Properties

		#region Methods

		public override void OnAttributeChanged(string key, string val)
		{}
		public override void Initialize(Zentevik.GALNENIA.SmIa.Editor.Base.TextDocument doc,int id,object info)
		{
			using (RtfDocumentLog log = new RtfDocumentLog("RtfArea", "Initialize", doc,id,info)) 
			{
				areaId = id;
				try
				{
					// A failed cast is logged as fatal and not rethrown.
					rtfDocument = (RtfDocument) doc;
				}
				catch (Exception ex)
				{
					RtfDocumentLog.Trace("RtfArea", "RtfArea", ex.ToString(),SmIaErrorLevel.Fatal);
				}
				if (info==null)
				{
					// Only unduplicated font will be inherited (?? duplicate necessary ??)
					ITextFont f = rtfDocument.TomDocument.Selection.Font.Duplicate;
					// The selection's font is captured before the range text is cleared and is
					// then set on the empty range.
					textRange=rtfDocument.TomDocument.Range(rtfDocument.TomDocument.Selection.Start ,rtfDocument.TomDocument.Selection.End);
					// clear the range to ensure correct functioning of TextRanges
					textRange.Text="";
					textRange.Font = f;
				}
				else
					textRange = (ITextRange) info;
			
				// For debugging only - display area border with ID
				if (markAreas)
				{
					// Debug marker: the range text becomes the id in brackets, for example "[7]"
					// for area 7.
					textRange.Text = "[" + Id.ToString() + "]";
				}

				string colourAreasSetting = System.Configuration.ConfigurationSettings.AppSettings.Get("ColourAreas");
				if (colourAreasSetting!=null && colourAreasSetting=="1")
				{
					// Worked example: areaId 60 gives (60-50)*(10000+60) = 100600. Ids below 50
					// give a negative value, which SetForeColor later skips, although it is still
					// applied here.
					foreColor = (areaId - 50) * (10000 + areaId);
					textRange.Font.ForeColor = foreColor;
				}
			}
		}

		public override void Delete(bool bDeleteText)
		{
			using (RtfDocumentLog log = new RtfDocumentLog("RtfArea", "Delete", "")) 
			{
					// Clearing the text is optional, but the range reference is always released,
					// so later position or text calls meet a null range.
					if (bDeleteText)
					{
						textRange.Text = "";
					}
					textRange = null;
			}
		}

		public override void Select()
		{
			rtfDocument.TomDocument.Selection.Start = textRange.Start;
			rtfDocument.TomDocument.Selection.End = textRange.End;
		}

		public override void SetCursorToStart()
		{
			rtfDocument.TomDocument.Selection.Start = rtfDocument.TomDocument.Selection.End = textRange.Start;
		}

		public override void SetCursorToEnd()
		{
			rtfDocument.TomDocument.Selection.Start = rtfDocument.TomDocument.Selection.End = textRange.End;
		}

		protected void AppendText(string text)
		{
			// Inserts through a collapsed range at the area end, then moves EndPosition to that
			// range's end so the area grows over the new text; End 40 plus "ab" gives End 42.
			ITextRange r = rtfDocument.TomDocument.Range(textRange.End,  textRange.End);
			r.Text = text;
			EndPosition = r.End;
		}

		protected virtual void ShowArea()
		{
			// Returns at once if the text is already present, so repeated Show(true) calls change
			// nothing.
			if (internalVisible)
				return;
			// The cursor is put at the area start so the forward area list below is read from
			// there.
			SetCursorToStart();

			// Get subareas
			ArrayList subAreas = new ArrayList();
			IAreaCollection allAreas = rtfDocument.GetAreasFromCursorPosition(AreaType.All, Direction.Forward);
			// Finds the first other area, not among the stored sub-areas, that starts exactly
			// where this area currently ends; once the text is restored, that area's Start is
			// moved to the new end.
			foreach(RtfArea area in allAreas)
			{
				if (area.Id==this.Id || IsStoredSubArea(area))
					continue;
				if (area.StartPosition == this.EndPosition)
				{
					subAreas.Add(area);
					break;
				}
			}

			if (storedRtf.Length>0)
			{
				// The stored RTF is loaded into the hidden rtfBox, selected and copied so the
				// clipboard holds it, then pasted into textRange; if the object model paste
				// throws, WM_PASTE is sent to rtfHWND instead.
				rtfDocument.rtfBox.Rtf = storedRtf;
				int cursorPos = this.rtfDocument.TomDocument.Selection.Start;
				rtfDocument.rtfBox.SelectAll();
				rtfDocument.rtfBox.Copy();
				try
				{
					object o = null;
					textRange.Paste(ref o,0);
				}
				catch
				{
					SendMessage(rtfDocument.rtfHWND, RtfArea.WM_PASTE, 0, 0);
				}

				// Re-adds a trailing FormatStrings[3] or, failing that, FormatStrings[2] that the
				// stored plain text ended with; index 3 is checked first.
				if (storedText.EndsWith(rtfDocument.FormatStrings[3]))
					this.AppendText(rtfDocument.FormatStrings[3]);
				else if (storedText.EndsWith(rtfDocument.FormatStrings[2]))
					this.AppendText(rtfDocument.FormatStrings[2]);
				storedRtf = "";
				rtfDocument.rtfBox.Text="";
			}
			else
			{
				RtfDocumentLog.Trace("RtfArea", "ShowArea", "No stored Rtf text available - using plain text", SmIaErrorLevel.Warning);
				// Without RTF, only the plain text is written back.
				textRange.Text = storedText;
			}

			storedText = "";
			// Restores the bounds recorded by HideArea, then puts the cursor at the area end
			// before RestoreSubAreaPositions runs.
			StartPosition = tempStart;
			EndPosition = tempEnd;
			rtfDocument.rtfBox.Text="";

			rtfDocument.TomDocument.Selection.Start = rtfDocument.TomDocument.Selection.End = textRange.End;
			this.RestoreSubAreaPositions(rtfDocument, true);

			// Now set the Start position of any subsequent area to the new end of this one
			foreach(RtfArea area in subAreas)
			{
				area.StartPosition = EndPosition;
			}
			Visible = true;
			internalVisible = true;
		}

		private void HideArea()
		{
			if (!internalVisible)
				return;
			storedText = ""; storedRtf = "";
			Visible = false;
			// Order matters: sub-area positions are stored and the span is selected before the
			// copy. The bounds saved in tempStart and tempEnd are what ShowArea restores.
			this.StoreSubAreaPositions(rtfDocument, true);
			Select();
			System.Windows.Forms.IDataObject data=null;
			tempStart = textRange.Start; tempEnd = textRange.End;
			new System.Windows.Forms.DataObject();
			ITextRange rr = textRange;
			object o = null;
			// The range is copied to the system clipboard and its RTF form is read back; a missing
			// RTF format leaves storedRtf empty, so ShowArea falls back to storedText.
			rr.Copy(out o);
			data = System.Windows.Forms.Clipboard.GetDataObject();

			if (data!=null)
			{
				storedRtf = data.GetData(System.Windows.Forms.DataFormats.Rtf) as string;
				if (storedRtf == null)
					storedRtf = "";
			}
			else
			{
				RtfDocumentLog.Trace("RtfArea", "HideArea", "Failed to retrieve DataObject from clipboard", SmIaErrorLevel.Warning);
			}
			storedText = textRange.Text;
			// Clearing the text is what hides the area; internalVisible then makes a second hide
			// return early.
			textRange.Text = "";
			internalVisible=false;
		}

		public override void Show(bool showArea)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfArea","Show",showArea))
			{
				try 
				{
					// Both steps run through Control.Invoke on rtfBox, that is, on the thread that
					// owns the control; any exception is logged as an error and not rethrown.
					if (showArea)
						rtfDocument.rtfBox.Invoke(new ShowAreaCallback(ShowArea));
					else
						rtfDocument.rtfBox.Invoke(new HideAreaCallback(HideArea));
				}
				catch(Exception ex) 
				{
					RtfDocumentLog.Trace("RtfArea", "Show", ex.Message, SmIaErrorLevel.Error);
				}
			}
		}

		protected void SetForeColor()
		{
			// foreColor stays -1 unless ColourAreas is on, and negative values are skipped.
			if (foreColor < 0)
				return;
			textRange.Font.ForeColor = foreColor;
		}

		protected void DeleteCharacters(int pos, int count)
		{
			rtfDocument.TomDocument.Range(StartPosition+pos,StartPosition+pos+count).Text="";
		}

		protected void SelectText(int fromPos, int toPos)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfArea", "SelectFromTo", fromPos, toPos,textRange.Start,textRange.End))
			{
				// Offsets are relative to the area start, and both ends must lie within the area,
				// bounds included: for an area 10..20, SelectText(3,5) selects 13..15, while
				// SelectText(12,12) throws ArgumentOutOfRangeException.
				int from = textRange.Start + fromPos;
				int to = textRange.Start + toPos;

				if (from>textRange.End || from<textRange.Start || to>textRange.End || to<textRange.Start)
					throw new System.ArgumentOutOfRangeException("Position out of area");
				rtfDocument.TomDocument.Selection.Start = from;
				rtfDocument.TomDocument.Selection.End = to;
			}
		}

		protected virtual void SetText(string text, bool moveCursorToEnd)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfArea","SetText",text,moveCursorToEnd))
			{
				// The font is duplicated before the text is replaced and set back afterwards. The
				// cursor then goes to offset Text.Length, which is the area end.
				ITextFont f = textRange.Font.Duplicate;
				textRange.Text = text;
				textRange.Font = f;
				if (moveCursorToEnd)
				{
					SelectText(textRange.Text.Length, textRange.Text.Length);
				}
			}
		}

		protected void SetText(string text, int fromPos, int toPos)
		{
			using(RtfDocumentLog log = new RtfDocumentLog("RtfArea", "SetText", text, fromPos, toPos))
			{
				// Computed before any change, so that an area that was empty beforehand is passed
				// to FreeNestedArea at the end.
				bool setFree = textRange.Text == null || (textRange.Text != null && textRange.Text.Length == 0);
				// Translate into absolute positions
				fromPos = textRange.Start + fromPos;
				toPos = textRange.Start + toPos;

				if (fromPos < textRange.Start || toPos > textRange.End || fromPos > textRange.End || toPos < textRange.Start)
					throw new System.ArgumentOutOfRangeException("Selection out of area");

				// There are three cases: the whole area is replaced through SetText(text, true),
				// an insert at the area end is handled by hand, and otherwise only the given span
				// is replaced.
				if (fromPos == textRange.Start && toPos == textRange.End)
				{	// Complete range
					SetText(text, true);
				}
				else if (fromPos == textRange.End)
				{   // insert at the end of the area
					RtfArea nextArea = (RtfArea)(rtfDocument.GetAreaStartingAt(fromPos, this));
					ITextRange range = rtfDocument.TomDocument.Range(fromPos,fromPos); // new insertion position
					range.Font = rtfDocument.TomDocument.Selection.Font.Duplicate;
					range.Text = text;
					int dist = text.Length;
 					// Worked example: for area 10..15, SetText("ab",5,5) inserts at 15 and End
 					// becomes 17. An area that started at 15 is moved to 17, and the cursor goes
 					// to offset 7, which is position 17.
 					textRange.End += dist;
					if (nextArea!=null && nextArea.textRange!=null)
					{
						nextArea.textRange.Start += dist;
					}
					int textLength = textRange.End-textRange.Start;
					SelectText(textLength,textLength);
				}
				else
				{
					ITextRange range = rtfDocument.TomDocument.Range(fromPos,toPos);
					range.Text = text;
					// The cursor lands right after the replaced text; range.End minus the area
					// start gives its offset.
					int textLength = range.End-textRange.Start;
					SelectText(textLength,textLength);
				}
				// Free the nested area if this area was empty before
				if (setFree)
					rtfDocument.FreeNestedArea(this);
			}
		}
		#endregion Methods

		#region Variables

		protected ITextRange textRange;

		protected int tempStart = -1;
		protected int tempEnd = -1;
		protected int foreColor = -1;
		protected RtfDocument rtfDocument;
		protected bool markAreas = false;

		/// <summary>
		/// True while the area's text is present in the document; HideArea and ShowArea flip it and
		/// return early if it already has the wanted value.
		/// </summary>
		private bool internalVisible = true;
  		/// <summary>
  		/// Content kept while the area is hidden; ShowArea empties both once the content is back.
  		/// </summary>
  		protected string storedText = "";
		protected string storedRtf = "";

		#endregion Variables

		internal Hashtable AttributeTable { get { return this.attributeTable; } }

	}
}
