/*
 * Manages a bracketed placeholder such as "[...]" in the RTF text, whose inner field the user
 * overwrites. The display name wrapped in '[' and ']' is kept as the original text, and HasChanged
 * compares the live text against it; while masked, the placeholder is still expected to be that
 * original. CheckTags repairs missing or shifted brackets before reads and caret moves. fieldRange
 * trails textRange by one character on each side and is rebuilt with InitFieldRange after range
 * changes. RemoveMask deletes the leftover placeholder text around what the user typed and clears
 * the mask.
 */
using System;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using TomLib = Interop.tom;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using System.Collections;
using System.Text;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	public sealed class RtfJumpPointArea : RtfArea, IJumpPointAreaEx
	{
		private struct SnapShotRange
		{
			public int length;
			public string text;
		}

		private const char startTag = '[';
		private const char endTag = ']';

		/// <summary>
		/// Bracketed display name, e.g. "[...]" with length 5; a length of -1, set by RemoveMask,
		/// makes HasChanged report false.
		/// </summary>
		private SnapShotRange originalRange;
		private bool masked = false;
		private bool hasChanged = false;
		private TomLib.ITextRange fieldRange;

		/// <summary>
		/// Starts masked with "[...]" as the original text; InitFieldRange leaves fieldRange null
		/// if textRange is not yet set.
		/// </summary>
		public RtfJumpPointArea():base()
		{
			using (new RtfDocumentLog("RtfJumpPointArea", "RtfJumpPointArea"))
			{
				this["SmIaDisplayName"] = "...";
				this.SetOriginalText (this["SmIaDisplayName"]);
				this.masked = true;
				this.InitFieldRange();
			}
		}

		/// <summary>
		/// True once RemoveMask has cleared the mask, because nothing else sets masked to false.
		/// </summary>
		public bool InitialStateChanged
		{
			get
			{
				return !Masked;
			}
		}

		internal bool Masked
		{
			get
			{
				return masked;
			}
		}

		private void InitFieldRange()
		{
			// The field excludes the two brackets: for a textRange of 10 to 15 holding "[...]",
			// fieldRange is 11 to 14.
			fieldRange = (textRange == null) ? null : rtfDocument.TomDocument.Range(textRange.Start + 1, textRange.End - 1);
		}

		private void SetOriginalText (string text)
		{
			originalRange.text = String.Format("{0}{1}{2}", startTag, text, endTag);
			originalRange.length = originalRange.text.Length;
		}

		/// <summary>
		/// Only a SmIaDisplayName change acts, and it leaves user-edited text alone: if the jump
		/// point has changed and its field does not already equal the new name, nothing is
		/// replaced. Otherwise the bracketed name is written into the document and the area is
		/// masked again.
		/// </summary>
		public override void OnAttributeChanged(string key, string val)
		{
			if (rtfDocument == null)
			{
				return;
			}

			if (string.Compare(key, "SmIaDisplayName", true) != 0)
			{
				return;
			}

			if (HasChanged && FieldRange.Text != val)
			{
				return;
			}

			CheckTags();
			SetOriginalText (val);

			if (textRange == null)
			{
				return;
			}

			textRange.Text = originalRange.text;
			masked = true;
			InitFieldRange();
		}

		public override void Initialize(TextDocument doc, int id, object info)
		{
			using (new RtfDocumentLog("RtfJumpPointArea", "Initialize", doc, id))
			{
				bool displayNameChange = false;
				base.Initialize (doc, id, info);

				// An empty area gets the bracketed original text written in, and FreeNestedArea is
				// then called on it; afterwards the caret is placed before the closing bracket.
				if (textRange.Text == null || (textRange.Text != null && textRange.Text.Length == 0))
				{
					textRange.Text = originalRange.text;
					displayNameChange = true;
				}

				if (displayNameChange)
				{
					this.rtfDocument.FreeNestedArea(this);
				}

				InitFieldRange();
				this.SetCursorToEnd();
			}
		}

		protected override void ShowArea()
		{
			base.ShowArea();
			InitFieldRange();
		}

		public override void SetRange (int start, int end)
		{
			base.SetRange (start, end);
			InitFieldRange();
		}

		public override void SetCursorToStart()
		{
			using (new RtfDocumentLog("RtfJumpPointArea", "SetCursorToStart"))
			{
				CheckTags();
				// With at least two characters the caret goes just after '['; a range of one
				// character or none leaves it at textRange.Start.
				int offset = ((textRange.Text != null) && (textRange.Text.Length > 1)) ? 1 : 0;
				rtfDocument.TomDocument.Selection.Start =
				rtfDocument.TomDocument.Selection.End =
					this.textRange.Start + offset;
			}
		}

		public override void SetCursorToEnd()
		{
			using (new RtfDocumentLog("RtfJumpPointArea", "SetCursorToEnd"))
			{
				CheckTags();
				// Places the caret just before ']': for a textRange of 10 to 15 the caret ends at
				// 14.
				rtfDocument.TomDocument.Selection.Start = 
				rtfDocument.TomDocument.Selection.End = 
					this.textRange.End - 1;
			}
		}

		public string GetText()
		{
			if (textRange == null)
			{
				return "";
			}

			CheckTags();
			return textRange.Text;
		}

		public override void Select()
		{
			using (new RtfDocumentLog("RtfJumpPointArea", "Select"))
			{
				CheckTags();
				base.Select();
			}
		}

		/// <summary>
		/// Puts the Selection to GoTo the Area seem consistent.
		/// </summary>
        public void GoTo()
		{
			using (new RtfDocumentLog("RtfJumpPointArea", "GoTo"))
			{
				CheckTags();
				// Untouched placeholder text is selected between the brackets so that typing
				// replaces it; edited text only gets the caret before ']'.
				if (originalRange.text != textRange.Text)
				{
					SetCursorToEnd ();
				}
				else
				{
					rtfDocument.TomDocument.Selection.Start = textRange.Start + 1;
					rtfDocument.TomDocument.Selection.End = textRange.End - 1;
				}
			}
		}

		/// <summary>
		/// Must be implemented in each text editor.
		/// </summary>
		public override void Delete(bool bDeleteText)
		{
			using (new RtfDocumentLog("RtfJumpPointArea", "Delete", bDeleteText))
			{
				// Explicit text deletion, or an unchanged placeholder that is still masked,
				// removes the whole area text. Otherwise the user's text stays and only the two
				// brackets are removed.
				if (bDeleteText || (!HasChanged && Masked))
				{
					base.Delete(true);
					return;
				}
				else if (Masked)
				{
					RemoveMask();
				}
				else
				{
					CheckTags();
				}

				if (textRange.Text != null)
				{
					// Removes '[' first; the second call reads the shortened text, so Length - 1
					// is then the position of ']'.
					DeleteCharacters(0, 1);
					DeleteCharacters(textRange.Text.Length - 1, 1);
				}

				base.Delete(bDeleteText);
			}
		}
		
		/// <summary>
		/// Returns the field text with each nested child area's characters replaced by char value
		/// 1, so they cannot match the display name. Offsets are field-relative, hence the -1 for
		/// '['. Example: area at 10 and child at 13 to 15 give offset 2 and size 2, so "abcde"
		/// becomes "ab", two such chars, then "e".
		/// </summary>
		private string GetFieldTextForRemoveMask()
		{
			string fieldText = FieldRange.Text;
			if (fieldText == null)
			{
				return null;
			}

			ArrayList children = this.rtfDocument.GetChildren((Area) this, null, false);
			if (children == null || children.Count == 0)
			{
				return fieldText;
			}

			StringBuilder sb = new StringBuilder ();
			int currentPos = 0;
			foreach (RtfArea child in children)
			{
				int offset = child.StartPosition - this.StartPosition - 1;
				if (currentPos > offset)
				{
					continue;
				}
				sb.Append (fieldText.Substring (currentPos, offset - currentPos));

				int size = child.EndPosition - child.StartPosition;
				for (int j = 0; j < size; j++)
				{
					sb.Append ((char) 1);
				}
				currentPos = offset + size;
			}

			if (currentPos < fieldText.Length)
			{
				sb.Append (fieldText.Substring (currentPos));
			}

			return sb.ToString ();
		}

		public void RemoveMask()
		{
			using (new RtfDocumentLog("RtfJumpPointArea", "RemoveMask"))
			{
				if (!Masked)
				{
					return;
				}

				CheckTags();
				originalRange.length = -1;
				masked = false;
				
				if (textRange == null || textRange.Text == null || textRange.Text.Length < 3)
				{
					return;
				}
				
				string fieldText = GetFieldTextForRemoveMask();
				string originalText = originalRange.text.Trim (new char[] {startTag, endTag});
		
				// Returns without deleting anything when the field is shorter than the name, or is
				// a different text of the same length; masking is already off by this point.
				if (fieldText == null || fieldText.Length < originalText.Length || (fieldText.Length == originalText.Length && !fieldText.Equals (originalText)))
				{
					return;
				}
			
				int delLength = originalText.Length;
				// Removes the name when the user typed before it (suffix) or after it (prefix);
				// offsets are relative to StartPosition, with '[' at 0.
				if (fieldText.EndsWith (originalText))
				{
					DeleteCharacters(FieldRange.End - delLength - StartPosition, delLength);
				}
				else if (fieldText.StartsWith(originalText))
				{
					DeleteCharacters(FieldRange.Start - StartPosition, delLength);
				}
				else
				{
					int index;
					// Otherwise the user typed inside the name: find a split where the field
					// starts with the name's head and ends with its tail. For name "..." and field
					// ".x..", index 1 matches "." and ".."; the head is deleted after '[' giving
					// "[x..]", then the tail at 5 - 2 - 1 = 2, leaving "[x]".
					for (index = originalText.Length-1; index > 0; index--)
					{
						string head = originalText.Substring(0, index);
						string tail = originalText.Substring(index, originalText.Length - index);

						if (fieldText.StartsWith(head) && fieldText.EndsWith(tail))
						{
							DeleteCharacters(1, index);

							int pos = textRange.Text.Length - (originalText.Length - index) - 1;
							DeleteCharacters(pos, originalText.Length - index);
							break;
						}
					}
					
					// No split matched and the loop ran down to 0, so the text stays as it is and
					// the caret is not moved.
					if (index == 0)
					{
						return;
					}
				}
				
				SetCursorToEnd();
			}
		}

		private void CheckRange()
		{
			using (new RtfDocumentLog("RtfJumpPointArea", "CheckRange"))
			{
				if (textRange == null)
				{
					return;
				}

				// If textRange starts more than one character before the field, its start is moved
				// right to sit just before the field.
				if (textRange.Start < FieldRange.Start - 1)
				{
					textRange.Start = FieldRange.Start - 1;
				}

				// If textRange ends more than one past the field, fieldRange is rebuilt from
				// textRange.
				if (FieldRange.End < textRange.End - 1)
				{
					this.InitFieldRange();
				}
			}
		}

		private void CheckTags()
		{
			using (new RtfDocumentLog("RtfJumpPointArea", "CheckTags"))
			{
				if (textRange == null || textRange.Text == null || textRange.Text.Length == 0)
				{
					return;
				}

				// The selection taken here is restored at the end, after any bracket insertions
				// below.
				TextSelection textSelection = rtfDocument.GetTextSelection(true);

				CheckRange();
				string text = textRange.Text;

				// Check Start
				if (text[0] != startTag)
				{
					// Missing '[': if the original text sits later in the range, the start skips
					// ahead to it. Otherwise '[' is inserted at StartPosition and each other area
					// starting there is shifted right by one, so it stays behind the bracket.
					int index = text.IndexOf(originalRange.text);
					if (index > 0)
					{
						textRange.Start += index;
					}
					else
					{
						TomLib.ITextRange range = rtfDocument.TomDocument.Range(this.StartPosition, this.StartPosition);
						range.Text = startTag.ToString();

						RtfArea area = rtfDocument.GetAreaStartingAt(this.StartPosition, this) as RtfArea;
						while (area != null)
						{
							area.StartPosition ++;
							if (area.EndPosition < area.StartPosition)
							{
								area.EndPosition ++;
							}
							area = rtfDocument.GetAreaStartingAt(this.StartPosition, area) as RtfArea;
						}
					}
				}

				// Check End
				if (!text.EndsWith(endTag.ToString()))
				{
					// Missing ']': if the original text is present, the end is set to Start plus
					// its length; otherwise ']' is inserted at EndPosition and textRange is
					// extended over it.
					int index = text.IndexOf(originalRange.text);
					if (index >= 0)
					{
						textRange.End = textRange.Start + originalRange.length;
					}
					else
					{
						TomLib.ITextRange range = rtfDocument.TomDocument.Range(this.EndPosition, this.EndPosition);
						range.Text = endTag.ToString();
						textRange.MoveEnd(1, 1);
					}
				}

				textSelection.Restore();
			}
		}
		
		public bool HasChanged 
		{
			get
			{
				// While hidden, the last computed result is returned without touching the
				// document.
				if (!Visible)
				{
					return hasChanged;
				}

				// A range whose text is gone counts as changed, while a cleared mask (length -1)
				// counts as unchanged.
				if (textRange == null || textRange.Text == null)
				{
					hasChanged = true;
				}
				else
				{
					CheckTags();
					if (originalRange.length < 0)
					{
						hasChanged = false;
					}
					else
					{
						string text = textRange.Text;
						hasChanged = originalRange.length != text.Length || originalRange.text != text;
					}
				}
				return hasChanged;
			}
		}

		public override AreaType Type 
		{
			get
			{
				return AreaType.JUMPPOINT;
			}
		}

		/// <summary>
		/// Gets the field range (w/o '[', ']').
		/// </summary>
		internal TomLib.ITextRange FieldRange
		{
			get
			{
				return fieldRange;
			}
		}
	}
}
