/*
 * Dictation area that adds the document's auxiliary characters when writing and removes surplus
 * ones when reading. When the text read back is shorter than the area, the area is split at its
 * first picture and the text this area then holds is returned, with the split details through
 * splitInfo.
 */
using System;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	/// <summary>
	/// TerDictationArea represents a dictation area in TER
	/// </summary>
	public sealed class TerDictationArea : TerArea, IDictationArea
	{
		/// <summary>
		/// Attribute value from TerGetPictInfo that marks a picture.
		/// </summary>
		private const int TER_PICT = 128;

		public TerDictationArea() {}
		
		/// <summary>
		/// Once the base class has set the bookmarks, nested dictation areas are freed and prior
		/// area positions restored.
		/// </summary>
		protected override void InitializeText(string text)
		{
			using(new TerDocumentLog("TerDictationArea", "InitializeText", new object[] {text}))
			{	
				base.InitializeText(text);
				terDocument.FreeNestedArea(this, AreaType.dictation);
				this.RestorePriorAreaPositions(terDocument);
			}
		}

		/// <summary>
		/// splitInfo stays null unless a picture is found.
		/// </summary>
		public string GetText(out ISplitInfo splitInfo)
		{
			using(new TerDocumentLog("TerDictationArea", "GetText"))
			{	
				splitInfo = null;
				string retVal = terDocument.RemoveSurplusCharacters(GetAreaText());

				// Get position of first picture in dictation area.
				// loop from the start of the dictation area up to the end
				if(retVal.Length != this.Length)
				{
					// Each position from the area start is checked, stopping at the first picture.
					int end = EndPosition;

					int nRow, nCol, nLen, nAttr, nWidth, posPict=-1;
					nRow=nCol=nLen=nAttr=nWidth=0;
					for(int pos=StartPosition; pos < end; pos++)
					{
						terDocument.TOC.TerAbsToRowCol(pos, ref nRow, ref nCol);
						if (terDocument.TOC.TerGetPictInfo(terDocument.TOC.TerGetCurFont(nRow, nCol), ref nAttr, null, ref nLen, ref nWidth) && nAttr == TER_PICT)
						{
							posPict = pos;
							break;
						}
					}
				
					if(posPict >= 0)
					{
						// The text selection is saved before the split moves the caret, and
						// restored afterwards.
						TextSelection textSel = terDocument.GetTextSelection(true);
						terDocument.TOC.DeselectTerText(0);
		
						terDocument.TOC.TerSetCaretPos(posPict);
						splitInfo = terDocument.SplitArea(this, posPict, false);
						retVal = terDocument.RemoveSurplusCharacters(this.GetAreaText());
						
						textSel.Restore();
					}
				}
				return retVal;
			}
		}

		/// <summary>
		/// GetText removes surplus characters again when reading.
		/// </summary>
		public void SetText(string text)
		{
			using(new TerDocumentLog("TerDictationArea", "SetText", new object[] {text}))
				SetAreaText(terDocument.AddAuxiliaryCharacters(text));
		}
	
		public override AreaType Type
		{
			get {return AreaType.dictation;}
		}			
		
	}
}
