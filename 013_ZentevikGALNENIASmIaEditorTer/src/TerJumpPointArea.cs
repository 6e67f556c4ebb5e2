/*
 * Manages a jump point, a placeholder shown as the display name between square brackets ("[...]"
 * by default) that stays masked until the user edits it. While Initialized is false,
 * OnAttributeChanged rewrites the text from SmIaDisplayName and HasChanged compares the text with
 * originalText. CheckTags keeps the area's bounds on its brackets or puts missing brackets back.
 * RemoveMask strips what remains of the placeholder around typed text, and Delete either drops an
 * untouched jump point whole or unmasks it and removes both brackets.
 */
using System;

using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using System.Collections;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	public sealed class TerJumpPointArea : TerArea, IJumpPointAreaEx
	{
		/// <summary>
		/// The brackets that enclose the field text; the Trim calls below strip every leading and
		/// trailing occurrence, not just one.
		/// </summary>
		private const char startTag = '[';
		private const char endTag = ']';
		/// <summary>
		/// Backing field of Initialized. It is false while the placeholder is still shown and is
		/// set true once the text is edited or unmasked; no code in this class sets it back to
		/// false.
		/// </summary>
		private bool initialized=false;
		/// <summary>
		/// The bracketed placeholder. SetOriginalText rebuilds it when the display name changes
		/// while the area is masked.
		/// </summary>
		private string originalText="";

		/// <summary>
		/// Set by CheckTags when the area text is empty.
		/// </summary>
		internal bool ToDelete=false;

		public TerJumpPointArea()
		{
			using(TerDocumentLog log = new TerDocumentLog("TerJumpPointArea", "TerJumpPointArea", ""))
			{
				// Defaults the display name to "...", so originalText starts as "[...]".
				this["SmIaDisplayName"]="...";

				originalText = startTag + "..." + endTag;
			}
		}

		public bool InitialStateChanged
		{
			get { return Initialized; }
		}
		private void SetOriginalText(string text)
		{
			originalText = String.Format("{0}{1}{2}", startTag, text, endTag);
		}
		public override void OnAttributeChanged(string key, string val)
		{
			using(TerDocumentLog log = new TerDocumentLog("TerJumpPointArea", "OnAttributeChanged", key, val))
			{
				if(this.terDocument == null) return;

				if(Initialized) return; //if the initial state has changed stop checking attributechange.
		
				// Only SmIaDisplayName is handled, and the key is compared case-insensitively.
				if(0!=String.Compare(key, "SmIaDisplayName",true)) return;
				//if document is loaded (and has initialized all it has to initialize) and displayname changes then
				//it is not the initial state. Stop checking attributechange.
				if (terDocument.Load && (val != FieldText))
				{
					// After loading, a display name that differs from the current field text ends
					// the initial state, and the area text is left alone.
					Initialized=true;
					return;
				}

				//if attribute changed then recreate originaltext for comparing
				SetOriginalText(val);

				// While still masked, the area text follows the new display name; for example, the
				// value "Name" gives "[Name]".
				if(this.GetAreaText()!=originalText)
					this.SetAreaText(originalText);
			}
		}

		public override void Initialize(TextDocument doc, int id, object info)
		{
			using(TerDocumentLog log = new TerDocumentLog("TerJumpPointArea", "Initialize", doc, id))
			{
				bool addedSpace = false;
				//da doc must be initialized first its not possibel to comparew attribute displayname
				base.Initialize(doc, id, info);

				// An empty area receives the bracketed placeholder. Only in that case is a nested
				// dictation area freed, after the cursor has been placed.
				if (this.GetAreaText() == "")
				{
					this.SetAreaText(originalText);
					addedSpace = true;
				}
				// EndPosition - 1 puts the cursor just inside the closing bracket.
				terDocument.SetCursorTo(this.EndPosition - 1, true);
				if (addedSpace)
					this.terDocument.FreeNestedArea(this, AreaType.DictationArea);
			}
		}

		public override void Delete(bool bDeleteText)
		{
			using(TerDocumentLog log = new TerDocumentLog("TerJumpPointArea", "Delete", bDeleteText))
			{
				string text = null;
				try
				{
					// If this read fails, text stays null, the unmasking branch is skipped, and
					// only base.Delete runs.
					text = this.GetAreaText();
				}
				catch(IaTerException e)
				{
					TerDocumentLog.Trace("TerJumpPointArea", "Delete", "ignoring caught IaTerException:"+e.ToString(), SmIaErrorLevel.MidLevel);					
				}

				
				if(!bDeleteText && text != null && text!="")
				{
					CheckTags();

					//Text is the same as original
					if(this.FieldText == (string)this["SmIaDisplayName"])
					{
						// Field text still equal to the display name means nothing was typed.
						base.Delete(true); //Delete the whole jump point, even if bDeleteText is false
						return;
					}
					else
					{
						// Unmask first, then delete the opening bracket and then the closing one,
						// one character each, reporting every change with TextChanged(-1). The
						// caret position is saved before and set back after.
						RemoveMask();

						Interop.TOC._DToc toc = terDocument.TOC;
						int curPos = toc.TerGetCaretPos();
						
						TerRange sel;
						sel = new TerRange(terDocument.TOC, StartPosition, StartPosition + 1);
						terDocument.SetSelection(sel, false);
						toc.TerDeleteBlock(1);
						terDocument.TextChanged(-1);
						
						sel = new TerRange(terDocument.TOC, EndPosition - 1, EndPosition);
						terDocument.SetSelection(sel, false);
						toc.TerDeleteBlock(1);
						terDocument.TextChanged(-1);				

						toc.TerSetCaretPos(curPos);

						// The area leaves the collection by Id, and base.Delete below still runs
						// with the caller's bDeleteText.
						terDocument.RemoveAreaFromCollection (Id);
					}
				}

				base.Delete (bDeleteText);
			}	
		}

		public string GetText()
		{
			return terDocument.RemoveSurplusCharacters(GetAreaText());
		}

		public void GoTo()
		{
			using(TerDocumentLog log = new TerDocumentLog("TerJumpPointArea", "GoTo"))
			{
				CheckTags();
				// Edited text puts the cursor before ']'; an untouched placeholder has the
				// characters between its brackets selected.
				if(originalText != GetAreaText())
				{
					terDocument.SetCursorTo(EndPosition - 1, true);
				}
				else
				{
					SelectFromTo(1, Length-1);
				}
			}	
		}

		private string GetFieldTextForRemoveMask()
		{
			string fieldText =  GetAreaText();

			fieldText = terDocument.RemoveSurplusCharacters(fieldText.Trim(startTag, endTag));

			ArrayList children = 
				terDocument.GetChildren(this, null /*dont match the type*/, false);
			if(children == null || children.Count == 0) return fieldText;
			
			System.Text.StringBuilder text = new System.Text.StringBuilder();
			int j=0;
			for(int i=0; i<children.Count; i++)
			{
				TerArea childArea = (TerArea)children[i];

				if(childArea is TerAutotextArea) continue;
				
				// The -1 skips the opening bracket, turning a document position into a fieldText
				// offset; for example, an area at 10 and a child at 13 give 2.
				int relativeStartSuppPosition = childArea.StartPosition - StartPosition - 1; 
				text.Append(fieldText.Substring(j, relativeStartSuppPosition-j));
				int nestedAreaTextLength = childArea.EndPosition-childArea.StartPosition;
				// The replacement keeps the text's length, so offsets still map onto FieldRange
				// positions, and nested text is not mistaken for placeholder characters.
				for(int k=0; k<nestedAreaTextLength; k++)
					text.Append('\u0001');
				j = relativeStartSuppPosition + nestedAreaTextLength;
			}
			if(j<fieldText.Length)
				text.Append(fieldText.Substring(j));

			return text.ToString();
		}

		public void RemoveMask()
		{
			using(TerDocumentLog log = new TerDocumentLog("TerJumpPointArea", "RemoveMask"))
			{
				string newContent = GetFieldTextForRemoveMask();

				// An empty field leaves nothing to unmask, and Initialized stays unchanged.
				if(newContent == "")
					return;

				string origContent = originalText.Trim(startTag, endTag);

				Initialized = true;

				// Placeholder left at the end with text typed before it: for "abc..." the deletion
				// runs from offset 6-3=3 to the end. An unchanged field also matches here and is
				// emptied.
				if(newContent.EndsWith(origContent))
				{
					Interop.TOC._DToc toc = terDocument.TOC;
					terDocument.SetSelection(new TerRange(toc, FieldRange.StartPosition + (newContent.Length-origContent.Length), FieldRange.EndPosition), false);
					toc.TerDeleteBlock(0);
					terDocument.TextChanged(-1);
				}
				else if(newContent.StartsWith(origContent))
				{
					// Placeholder at the start: its first origContent.Length characters are
					// deleted.
					Interop.TOC._DToc toc = terDocument.TOC;
					terDocument.SetSelection(new TerRange(toc, FieldRange.StartPosition, FieldRange.StartPosition + origContent.Length), false);
					toc.TerDeleteBlock(0);
					terDocument.TextChanged(-1);
				}
				else
				{
					int i;
					// Otherwise typing may have split the placeholder. Split points i are tried
					// from the longest prefix down; newContent must start with the first i
					// characters and end with the rest.
					for(i = origContent.Length-1; i > 0; i--)
					{
						string startPart = origContent.Substring(0, i);
						string endPart = 
							origContent.Substring(i, origContent.Length-i);
						if(!newContent.StartsWith(startPart)) continue;
						if(!newContent.EndsWith(endPart)) continue;
					
						// noMatch comes to newContent.Length - origContent.Length, the count of
						// typed characters between the two parts. For example, orig "..." and new
						// ".xy.." match at i=1 with noMatch 2, so offsets 3 to the end and then 0
						// to 1 are deleted, leaving "xy".
						int noMatch = newContent.Length-i;
						noMatch -= (origContent.Length-i);

						// A negative count means the prefix and suffix overlap; the loop stops
						// without deleting, but the refresh below still runs.
						if(noMatch < 0) break;
					
						{
							// The tail is deleted before the head, so the head's offsets from
							// FieldRange.StartPosition stay valid.
							Interop.TOC._DToc toc = terDocument.TOC;
							terDocument.SetSelection(new TerRange(toc, FieldRange.StartPosition + noMatch + i, FieldRange.EndPosition), false);
							toc.TerDeleteBlock(0);
							terDocument.TextChanged(-1);

							toc = terDocument.TOC;
							terDocument.SetSelection(new TerRange(toc, FieldRange.StartPosition, FieldRange.StartPosition + i), false);
							toc.TerDeleteBlock(0);
							terDocument.TextChanged(-1);
						}

						break;
					}

					// No split point matched: only the brackets are checked, and the refresh and
					// caret move are skipped.
					if(i==0)
					{
						CheckTags();
						return;
					}
				}
			
				terDocument.UnSelect (false);
				terDocument.Refresh (false);
				CheckTags();
				terDocument.TOC.TerSetCaretPos (this.EndPosition - 1);
			}
		}

		/// <summary>
		/// Realigns the area on its brackets. Empty text only sets ToDelete. A start without '['
		/// moves StartPosition to the first '[' or else prepends one; an end without ']' sets
		/// EndPosition just past the first ']' or else appends one.
		/// </summary>
		private void CheckTags()
		{
			string text = GetAreaText();

			if(text == null || text == "")
			{
				ToDelete = true;
				return;
			}

			bool setAreaText = false;
			int origStart = this.StartPosition;

			if(text[0] != '[')
			{
				int index = terDocument.RemoveSurplusCharacters(text).IndexOf('[');
				
				if(index > 0)
				{
					// For example, "ab[x]" has '[' at index 2, so the start moves two positions
					// right.
					StartPosition += index;
				}
				else
				{
					// When no '[' is found, or one is found at 0 after surplus removal, a '[' is
					// prepended instead.
					setAreaText = true;
					text = '[' + text;
				}
			}
			if( text[text.Length-1] != ']')
			{
				int index = terDocument.RemoveSurplusCharacters(text).IndexOf(']');

				if(index >= 0)
				{
					// Counts from origStart, the start before any shift above; for example,
					// origStart 10 and "[xy]z" put ']' at 3 and EndPosition at 14, leaving "z"
					// outside.
					this.EndPosition = origStart + index + 1;
				}
				else
				{
					setAreaText = true;
					text += ']';
				}
			}

			if(setAreaText)
			{
				// The selection is saved and set back around SetAreaText, so rewriting the area
				// does not move it.
				TerRange range = terDocument.GetSelection();
				this.SetAreaText(text);
				terDocument.SetSelection(range, true);
			}
		}

        public bool HasChanged
		{
			get 
			{
				// Once unmasked this reports false; only a masked area is compared with
				// originalText, after CheckTags.
				if(Initialized == true)
				{
					return false;
				}

				CheckTags();
				string text = GetAreaText();
				return originalText != text;
			}
		}

        public override Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType Type
		{
			get { return Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.JumpPointArea; }
		}

        internal string FieldText
        {
            get
            {
                string text = GetAreaText();
                // TrimStart and TrimEnd remove every repeated bracket, so "[[a]]" yields "a".
                text = text.TrimStart(startTag);
                return text.TrimEnd(endTag);
            }
        }

        internal TerRange FieldRange
        {
            get
            {
                // Positions just inside the two brackets.
                TerRange result = new TerRange(terDocument.TOC, StartPosition + 1, EndPosition - 1);
                return result;
            }
        }

        internal bool Masked
        {
            get { return !Initialized; }
        }

        internal bool Initialized
        {
            get { return initialized; }
            set { initialized = value; }
        }
	}
}
