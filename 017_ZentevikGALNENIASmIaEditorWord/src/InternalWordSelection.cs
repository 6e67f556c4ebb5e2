/*
 * Remembers the Word document's selection bounds, puts that selection back later, and reports
 * whether the selection has moved since it was remembered. Store must run before
 * HasSelectionChanged, or that call throws. ForceSelectionChanged sets a flag that makes the next
 * check report a change; Store and Restore both clear it. Each method traces its work and logs,
 * then rethrows, any exception.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using MsWord9;

namespace Zentevik.GALNENIA.SmIa.Editor.Word 
{
    public class InternalWordSelection : TextSelection
    {
        /// <summary>
        /// When set, HasSelectionChanged reports true without comparing positions; it is cleared by
        /// Store and Restore.
        /// </summary>
        bool m_bForceSelectionChanged;
        WordDocument m_doc;
		/// <summary>
		/// Snapshot of the selection's Start and End, created on the first Store and reused after
		/// that.
		/// </summary>
		IaSelectionRange m_oStoredSelectionRange;

        public InternalWordSelection(WordDocument doc)
        {
            m_doc = doc;
        }

        /// <summary>
        /// Copies the current selection bounds into the snapshot, replacing any earlier snapshot.
        /// </summary>
        public override void  Store()
        {
            using (SmIaWordDocumentLog trca = new SmIaWordDocumentLog("InternalWordSelection", "Store", new object[]{}))
            try
            {
                m_bForceSelectionChanged = false;
                if (m_oStoredSelectionRange == null)
                {
                    m_oStoredSelectionRange = new IaSelectionRange();
                }
                m_oStoredSelectionRange.Start = m_doc.SelectionRange.Start;
                m_oStoredSelectionRange.End = m_doc.SelectionRange.End;
                SmIaWordDocumentLog.Trace("InternalWordSelection", "Store", m_oStoredSelectionRange.Start + ":" + m_oStoredSelectionRange.End, SmIaErrorLevel.INFORMATIONAL);
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                SmIaWordDocumentLog.Trace("InternalWordSelection", "Store", e.ToString(), SmIaErrorLevel.ERROR);
                throw;
            }
        }

        /// <summary>
        /// Reselects the stored bounds without activating the document.
        /// </summary>
        public override void  Restore()
        {
            using (SmIaWordDocumentLog trca = new SmIaWordDocumentLog("InternalWordSelection", "Restore", new object[]{}))
            try
            {
                m_bForceSelectionChanged = false;
                // An empty snapshot (Start equal to End, a bare cursor) is not restored, so the
                // current selection is left alone.
                if ((m_oStoredSelectionRange != null) && (m_oStoredSelectionRange.Start != m_oStoredSelectionRange.End))
                {
                    m_doc.SelectNoActivate(m_doc.GetRange(m_oStoredSelectionRange.Start, m_oStoredSelectionRange.End));
                    SmIaWordDocumentLog.Trace("InternalWordSelection", "Restore", m_oStoredSelectionRange.Start + ":" + m_oStoredSelectionRange.End, SmIaErrorLevel.INFORMATIONAL);
                }
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                SmIaWordDocumentLog.Trace("InternalWordSelection", "Restore", e.ToString(), SmIaErrorLevel.ERROR);
                throw;
            }
        }

        /// <summary>
        /// Compares the live selection with the snapshot; both Start and End must match to report
        /// no change.
        /// </summary>
        public override bool HasSelectionChanged()
        {
            using (SmIaWordDocumentLog trca = new SmIaWordDocumentLog("InternalWordSelection", "HasSelectionChanged", new object[]{}))
            try
            {
                if (m_oStoredSelectionRange == null)
                {
                    throw new IaException("HasSelectionChanged has been called without first calling StoreSelection");
                }
                // A forced change wins even if the positions are identical.
                if (m_bForceSelectionChanged)
                {
                    return true;
                }
                Range oRNG = m_doc.SelectionRange;
                return (m_oStoredSelectionRange.Start != oRNG.Start) || (m_oStoredSelectionRange.End != oRNG.End);
            }
            catch (Exception ex)
            {
                System.Exception e = ex;
                SmIaWordDocumentLog.Trace("InternalWordSelection", "HasSelectionChanged", e.ToString(), SmIaErrorLevel.ERROR);
                throw;
            }
        }

        /// <summary>
        /// The flag lasts until the next Store or Restore.
        /// </summary>
        public void ForceSelectionChanged()
        {
            m_bForceSelectionChanged = true;
        }
    }    
}
