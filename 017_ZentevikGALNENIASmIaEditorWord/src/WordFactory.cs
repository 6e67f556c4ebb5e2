/*
 * Supplies the Word-specific implementations of the editor's Factory: area objects chosen by
 * AreaType, the area collection and the visualisation guard. Each method follows one pattern: open
 * a log object, construct the Word type, call its Initialize with the document (and, for areas,
 * the id and info), then return it. Any exception is traced at Error level and rethrown unchanged,
 * and the log object is disposed in finally on both paths.
 */
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Common;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    [System.Serializable]
    internal class WordFactory : Factory
    {
        public WordFactory()
        {
        }

        public override Area NewArea(int id, AreaType type, TextDocument doc, object info)
        {
            // The "G" format logs the enum member's name rather than its number.
            SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordFactory", "NewArea", id, type.ToString("G"));
            try
            {
                WordArea oArea;
                switch (type)
                {
                    case AreaType.Dictation:
                        oArea = new WordDictationArea();
                        break;
                    case AreaType.JumpPoint:
                        oArea = new WordJumpPoint();
                        break;
                    // Autotext areas are created speech-related; the NonAudioImportant case below
                    // reuses the same class with the flag set to false.
                    case AreaType.AutotextArea:
                        oArea = new WordAutotextArea();
                        ((WordAutotextArea)oArea).SpeechRelated = true;
                        break;
                    case AreaType.NonAudioImportant:
                        // When Autotext area becomes Non Audio Important, the Speech relation
                        // must be set false, so all exisiting behaviour is leveraged from the 
                        // WordAutotext Area class
                        oArea = new WordAutotextArea();
                        ((WordAutotextArea)oArea).SpeechRelated = false;
                        break;
                    case AreaType.BitmapArea:
                        oArea = new WordBitmapArea();
                        break;
                    case AreaType.HybridArea:
                        oArea = new WordHybridArea();
                        break;
                    // Any AreaType not listed above throws inside the try, so it is traced at
                    // Error level before it propagates.
                    default:
                        throw new IaException("AreaType " + type.ToString() + " not supported by " + this.GetType().ToString());
                }
                // Initialize runs only after a concrete area exists and before it is returned, so
                // callers never receive an uninitialized area.
                oArea.Initialize(doc, id, info);
                return oArea;
            }
            catch (System.Exception ex)
            {
                SmIaWordDocumentLog.Trace("WordFactory", "NewArea", ex.ToString(), SmIaErrorLevel.Error);
                // A bare throw keeps the original stack trace.
                throw;
            }
            finally
            {
                log.Dispose();
            }
        }
        public override AreaCollection NewAreaCollection(TextDocument doc)
        {
            // Uses the same log, trace-and-rethrow and dispose pattern as NewArea, here for the
            // area collection.
            SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordFactory", "NewAreaCollection", doc);
            try
            {
                WordAreaCollection oCol = new WordAreaCollection();
                oCol.Initialize(doc);
                return oCol;
            }
            catch (System.Exception ex)
            {
                SmIaWordDocumentLog.Trace("WordFactory", "NewAreaCollection", ex.ToString(), SmIaErrorLevel.Error);
                throw;
            }
            finally
            {
                log.Dispose();
            }
        }
        public override VisualisationGuard NewVisualisationGuard(TextDocument doc)
        {
            SmIaWordDocumentLog log = new SmIaWordDocumentLog("WordFactory", "NewVisualisationGuard", doc);
            try
            {
                WordVisualisationGuard oVg = new WordVisualisationGuard();
                oVg.Initialize(doc);
                return oVg;
            }
            catch (System.Exception ex)
            {
                SmIaWordDocumentLog.Trace("WordFactory", "NewVisualisationGuard", ex.ToString(), SmIaErrorLevel.Error);
                throw;
            }
            finally
            {
                log.Dispose();
            }
        }
    }
}
