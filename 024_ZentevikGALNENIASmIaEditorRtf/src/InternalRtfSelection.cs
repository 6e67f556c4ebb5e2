using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	public sealed class InternalRtfSelection : TextSelection
	{
		/// Surrogate start character of the selection.
		private int start;

		/// Surrogate end character of the selection.
		private int end;

		/// The TextDocument this selection is coupled to.
		private RtfDocument m_doc;

		public InternalRtfSelection()
		{
			start = end = -1;
			m_doc = null;
		}

		public  InternalRtfSelection(RtfDocument doc)
		{
			start = end = -1;
			m_doc = doc;
		}

		/// <summary>
		/// Stores the current RichTextBox selection state, which is the
		/// TOM selection, to an internal member variable.
		/// </summary>
		public override void  Store()
		{
			using (new RtfDocumentLog("InternalRtfSelection", "Store"))
			{
				start = m_doc.TomDocument.Selection.Start;
				end  = m_doc.TomDocument.Selection.End;
			}
		}

		/// <summary>
		/// Restores the current RichTextBox selection state, which is the
		/// TOM selection, from an internal member variable.
		/// </summary>
		public override void  Restore()
		{
			using (new RtfDocumentLog("InternalRtfSelection", "Restore"))
			{
				m_doc.TomDocument.Selection.Start = start;
				m_doc.TomDocument.Selection.End = end;
			}
		}

		public override bool HasSelectionChanged()
		{
			using (new RtfDocumentLog("InternalRtfSelection", "HasSelectionChanged"))
			{
				if (start < 0)
				{
					throw new IaException("HasSelectionChanged has been called without first calling Store");
				}

				if (m_doc.TomDocument.Selection.Start != start || m_doc.TomDocument.Selection.End != end)
				{
					return true;
				}

				return false;
			}
		}
	}
}
