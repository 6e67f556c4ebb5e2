/*
 * Store saves the document's current selection and the effective character formatting. Restore
 * sets that selection back and reapplies the formatting, and HasSelectionChanged compares the live
 * selection with the stored one. All three need the document given to the second constructor,
 * because the parameterless one leaves it null.
 */
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	public sealed class InternalTerSelection : TextSelection
	{
		TerCharacterFormatting charFormatting = new TerCharacterFormatting();

		TerRange storedSelection;
		TerDocument m_doc = null;

		public InternalTerSelection()
		{
			this.storedSelection = null;
			m_doc = null;
		}


		public InternalTerSelection(TerDocument doc)
		{
			this.m_doc = doc;
		}


		public override void Store()
		{
			using(TerDocumentLog log = new TerDocumentLog("InternalTerSelection", "Store"))
			{
				this.storedSelection = this.m_doc.GetSelection();
				charFormatting.SaveFormatting(m_doc.TOC);
			}
		}

		public override void Restore()
		{
			using(TerDocumentLog log = new TerDocumentLog("InternalTerSelection", "Restore"))
			{
				// The selection is set before the formatting because RestoreFormatting applies the
				// saved font only when the TOC reports no selection.
				this.m_doc.SetSelection(storedSelection, true);
				charFormatting.RestoreFormatting(m_doc.TOC);
			}
		}
		public override bool HasSelectionChanged()
		{
			using(TerDocumentLog log = new TerDocumentLog("InternalTerSelection", "HasSelectionChanged"))
			{
				TerRange selection = this.m_doc.GetSelection();
				return (selection != this.storedSelection);
			}
		}
	}
}
