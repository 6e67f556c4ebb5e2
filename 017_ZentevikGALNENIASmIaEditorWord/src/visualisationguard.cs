using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using System.Runtime.CompilerServices;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    //'=============================================================================
    //' Class VisualisationGuard
    //'=============================================================================
    /// <summary>
    /// Manages the visualization of word-specific information contained in a word document (autotexts, jumppoints, etc)
    /// </summary>
    public class WordVisualisationGuard : VisualisationGuard
    {
        private bool checkDocument;
        //'-------------------------------------------------------------------------
        // Constructor
        //'-------------------------------------------------------------------------
        public WordVisualisationGuard()
        {
            this.AutotextHighlightColor = (int)Microsoft.Office.Interop.MsWord9.WdColorIndex.wdGreen;
        }

        //'-------------------------------------------------------------------------
        // Public members
        //'-------------------------------------------------------------------------
        public override bool CheckWholeDocument
        {
            set
            {
                checkDocument = value;
            }
            get
            {
                return checkDocument;
            }
        }

        //-------------------------------------------------------------------------
        // Public members
        //-------------------------------------------------------------------------
        public override void Check()
        {
            WordArea oArea;
            WordAutotextArea oAt;
            WordJumpPoint oJump;
            COMException comEx;
            Exception ex;

            try
            {
                //enabled?
                if (Enabled == false)
                {
                    return;
                }

                //perform check
                this.running = true;

                if (IaWordDocument.IsChanging)
                {
                    Log(SmIaErrorLevel.Trace, "CheckAutotexts (document is currently changing, so this check is skipped)");
                    return;  //if the document is currently changing, we cannot check it, because we would have to enable editing to perform the check, and this would destroy the changes (Selection.MoveStart() .. does this)
                }

                Log(SmIaErrorLevel.Trace, "CheckAutotexts");

                //first, get all autotexts and jumppoints from the document
                foreach (WordArea tempLoopVar_oArea in
                    Document.GetAreas(AreaType.smAreaSpeechRelatedAutoText | AreaType.smAreaJumpPoint | AreaType.smAreaAutoText, false))
                {
                    oArea = tempLoopVar_oArea;
                    //check for autotexts...
                    if ((oArea.Type == AreaType.smAreaSpeechRelatedAutoText) ||
                       (oArea.Type == AreaType.smAreaAutoText))
                    {

                        oAt = (WordAutotextArea)oArea;

                        //Check this autotext for having all fields and customtexts and check if the user has changed the text
                        oAt.CheckHighlighting();
                    }
                    //check for jumppoints...
                    else if (oArea.Type == AreaType.smAreaJumpPoint)
                    {

                        oJump = (WordJumpPoint)oArea;

                        if (oJump.HasChanged)
                        {
                            oJump.CleanupJPFields(true);
                        }
                    }
                }
                Log(SmIaErrorLevel.Trace, "CheckAutotexts EXIT");
                return;
            }
            catch (COMException ex1)
            {
                comEx = (COMException)ex1;
                if (ex1.ErrorCode == -2147417846)
                {
                    Log(SmIaErrorLevel.Warning, "A modal dialog is open - visguard cannot check document until dialog is closed.");
                }
                return;
            }
            catch (Exception ex2)
            {
                ex = ex2;
                Log(SmIaErrorLevel.ErrorOccurred, "An exception occurred in Check: " + ex.ToString());
                throw;
            }
            finally
            {
                this.running = false;
            }
        }

        //'-------------------------------------------------------------------------
        // Private members
        //'-------------------------------------------------------------------------

        //'
        private WordDocument IaWordDocument
        {
            get
            {
                return (WordDocument)Document;
            }
        }

        //'
        private void Log(SmIaErrorLevel logLevel, string str)
        {
            SmIaWordDocumentLog.Trace("SmIaWordDocument", "VisualisationGuard", str, logLevel);
        }
    }
}
