/*
 * Wraps one bookmarked autotext region of a Word document and replaces its content from a file,
 * from serialized document data or from a plain string. Each public setter packs its input and
 * passes InternalSetAutotext a callback of type InsertTextForMacro. InternalSetAutotext clears the
 * old content, lets the callback fill the range, trims trailing characters, re-fits the bookmark
 * and moves the selection to a jump point. StoreText then snapshots the text between jump points
 * and fields into ControlledRange objects. The highlight setter colors these snapshots, and
 * HasChanged compares them with the live text. WordVisualisationGuard.Check calls
 * CheckHighlighting, which removes the highlight and clears undo once any snapshot no longer
 * matches.
 */
using System;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base.Interfaces;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using MsWord9;
using System.Runtime.CompilerServices;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    //'=============================================================================
    //' Class AutotextArea
    //'=============================================================================
    /// <summary>
    /// Wrapper class for single autotext of word document
    /// </summary>
    public class WordAutotextArea : WordArea, IAutotextArea, IInternalAutotextArea
    {

        /// <summary>
        /// Bundles the source file and the autotext name so both can travel through the single
        /// object parameter of InsertTextForMacro.
        /// </summary>
        private struct InsertTextFromFileArgs
        {
            public string FileName;
            public string AutotextName;
        }
        //Function delegate to support autotext insertion via different methods
        public delegate void InsertTextForMacro(MsWord9.Range oRng, object args, ref bool bDeleteDummyParagraph);

        /// <summary>
        /// Snapshots of the autotext text, split around jump points and fields. This is null until
        /// StoreText first runs, and while null, highlighting and change detection do nothing.
        /// </summary>
        private Collection m_oColControlledRanges;
        /// <summary>
        /// Only selects which AreaType the Type property reports.
        /// </summary>
        private bool m_speechRelated;

        //'-------------------------------------------------------------------------
        // Public members: IAutotextArea
        //'-------------------------------------------------------------------------
        public WordAutotextArea()
        {
        }

        //'
        public void SetAutotext(string fileName, object metaData, string AutotextName, bool leadingBlank, bool trailingBlank)
        {
            SmIaWordDocumentLog.MethodTrace("WordAutoTextArea", "SetAutoText", "fileName: " + fileName + ", AutoTextName: " + AutotextName + ", leadingBlank: " + leadingBlank.ToString() + ", trailingBlank: " + trailingBlank.ToString());

            // A null or empty file name returns at once, leaving the current autotext content and
            // bookmark untouched.
            if ((fileName == null) | (fileName == ""))
            {
                return;
            }

            WordAutotextArea.InsertTextFromFileArgs textInits;
            textInits.FileName = fileName;
            textInits.AutotextName = AutotextName;
            // InsertTextFromFile later unboxes this struct from the object argument.
            InternalSetAutotext(new WordAutotextArea.InsertTextForMacro(this.InsertTextFromFile), textInits, leadingBlank, trailingBlank);
        }

        //'
        public void SetAutotextFromMemory(byte[] documentData, byte[] metaData, bool leadingBlank, bool trailingBlank)
        {
            // Null data leaves the area unchanged.
            if (documentData == null)
            {
                return;
            }

            InternalSetAutotext(new WordAutotextArea.InsertTextForMacro(this.InsertTextFromMemory), documentData, leadingBlank, trailingBlank);
        }

        public void SetAutotextFromString(string text, bool leadingBlank, bool trailingBlank)
        {
            // A null or empty string returns without changing the document, so an autotext cannot
            // be cleared through this method.
            if ((text == null) | (text == ""))
            {
                return;
            }

            InternalSetAutotext(new WordAutotextArea.InsertTextForMacro(this.InsertTextFromString), text, leadingBlank, trailingBlank);
        }

        //**********************************************************
        //inserts a file as the autotext area
        private void InsertTextFromFile(MsWord9.Range oRng, object args, ref bool bDeleteDummyParagraph)
        {
            WordAutotextArea.InsertTextFromFileArgs oArgs;
            // A null argument yields a default struct whose FileName and AutotextName are both
            // null.
            oArgs = args != null ? (InsertTextFromFileArgs)args : new InsertTextFromFileArgs();
            // The autotext name goes into InsertFile's range argument, naming the part of the file
            // to insert.
            oRng.InsertFile(oArgs.FileName, oArgs.AutotextName, false, false, false);
            // With no autotext name, the caller is told to strip one more trailing character. With
            // a name, a bookmark of that name in this document is deleted instead.
            bDeleteDummyParagraph = string.IsNullOrEmpty(oArgs.AutotextName);

            if (!bDeleteDummyParagraph)
            {
                try
                {
                    // A failure to delete the bookmark is only logged as a warning, so the
                    // insertion still completes.
                    IaDoc.GetBmk(oArgs.AutotextName).Delete();
                }
                catch (Exception ex)
                {
                    Log(SmIaErrorLevel.Warning, "SetAutotext: Exception was thrown while deleting Autotext bookmark. This is ok when it is an empty Autotext. (exception message: " + ex.Message);
                }
            }
        }

        //**********************************************************
        //inserts a string as the autotext area
        private void InsertTextFromString(MsWord9.Range oRng, object args, ref bool bDeleteDummyParagraph)
        {
            // Assigning Text replaces the range contents, and clearing Hidden keeps the inserted
            // string visible even if the range carried hidden formatting.
            oRng.Text = Conversions.ToString(args);
            oRng.Font.Hidden = 0;
            // Plain text never asks for a second trailing character to be removed.
            bDeleteDummyParagraph = false;
        }

        //**********************************************************
        //inserts serialized document data as the autotext area
        private void InsertTextFromMemory(MsWord9.Range oRng, object args, ref bool bDeleteDummyParagraph)
        {
            DocumentMemoryRepresentation oDocData;
            int i;
            RangeDataElement oEle;

            oDocData = IaDoc.DeserializeDocumentData((byte[])args);

            // The flag is set before the search, so it stays true even when no main-story element
            // exists and nothing is inserted.
            bDeleteDummyParagraph = true;
            for (i = 0; i <= oDocData.DataElements.Length - 1; i++)
            {
                oEle = oDocData.DataElements[i];

                // Only the first element of the main text story is loaded, and elements of other
                // story types are skipped.
                if (oEle.StoryType == (int)MsWord9.WdStoryType.wdMainTextStory)
                {
                    IaDoc.LoadRangeFromMemory(oRng, oEle, true, true);
                    return;
                }
            }
        }

        /// <summary>
        /// Replaces the contents of the autotext area with the newly specified contents
        /// </summary>
        /// <param name="insertTextFunc"></param>
        /// <param name="args"></param>
        /// <param name="leadingBlank"></param>
        /// <param name="trailingBlank"></param>
        /// <remarks></remarks>
        private void InternalSetAutotext(WordAutotextArea.InsertTextForMacro insertTextFunc, object args, bool leadingBlank, bool trailingBlank)
        {
            try
            {
                // BeginChanging is paired with EndChanging in the finally block, so changing mode
                // ends even when a callback throws. While the document is changing,
                // WordVisualisationGuard.Check skips its pass.
                IaDoc.BeginChanging();

                //check if user currently has font settings for inserting text applied
                FontData oFontData = null;
                bool bDeleteDummyParagraph;

                // The font is captured only when the selection lies inside this area, because
                // SelectNoActivate later moves the selection; it is restored further down.
                if (IaDoc.SelectionRange.InRange(this.Range))
                {
                    Log(SmIaErrorLevel.Trace, "Autotext inserted at current selection -> storing Font");
                    oFontData = WordHelper.GetSelectionFont(IaDoc.WordDoc);
                }

                //insert an additional space in order to get the bookmark
                //to cover the additional paragraph nicely
                InsertSpace(BookmarkName, leadingBlank, trailingBlank);

                //delete existing content of autotext
                MsWord9.Range oRng;
                MsWord9.Range oRngTemp;

                // oRng is the insertion target, and after base.Delete it marks the now empty
                // position of the area.
                oRng = this.Range;
                base.Delete(true);
                // The duplicate gets a paragraph mark and is then stretched back to oRng.Start, so
                // after the callback oRngTemp spans the new content plus the trailing mark.
                oRngTemp = oRng.Duplicate;
                oRngTemp.InsertParagraph(); //so that the old bookmark is cleared
                oRngTemp.Start = oRng.Start;

                // The default is to remove only one trailing character, unless the callback sets
                // the flag.
                bDeleteDummyParagraph = false;

                insertTextFunc(oRng, args, ref bDeleteDummyParagraph);

                //Delete trailing paragraph marker
                oRngTemp.Characters.Last.Text = "";

                // InsertTextFromMemory always sets this flag, and InsertTextFromFile sets it only
                // without an autotext name, so a second last character is cleared.
                // InsertTextFromString never sets it.
                if (bDeleteDummyParagraph)
                {
                    oRngTemp.Characters.Last.Text = "";
                }

                // Re-fits this area's bookmark to the trimmed range so it covers the new content.
                this.AdjustBookmarks(oRngTemp, this.BookmarkName, "", false);

                // to support proper autarea-text entering
                oRngTemp.Collapse(MsWord9.WdCollapseDirection.wdCollapseStart);
                // The selection goes to the start of the new text without activating Word, and
                // then the bookmarks of areas inside the range are synchronized.
                this.IaDoc.SelectNoActivate(oRngTemp);
                IaDoc.SynchronizeAreaBookmarks(this.Range, true);

                // StoreText must run before Highlight, since the highlight setter colors only the
                // ControlledRange snapshots that StoreText builds.
                StoreText();
                this.Highlight = true;

                if (oFontData != null)
                {
                    Log(SmIaErrorLevel.Trace, "Autotext inserted at current selection -> original Font is restored");
                    WordHelper.SetSelectionFont(oFontData, IaDoc.WordDoc);
                }

                // The document variables of jump points are ensured before CheckAndGotoJumpPoint
                // may move the selection to one of them.
                WordJumpPoint.EnsureDocVariablesExist(this.Range);
                CheckAndGotoJumpPoint();
            }
            finally
            {
                IaDoc.EndChanging();
            }
        }

        //***************************************************************
        //'
        public override void Show(bool showArea)
        {
            SmIaWordDocumentLog.MethodTrace("WordAutoTextArea", "Show", showArea);
            base.Show(showArea);

            // Showing the area also moves the selection to a jump point inside it; hiding the area
            // does not.
            if (showArea)
            {
                CheckAndGotoJumpPoint();
            }
        }

        //***************************************************************
        private void CheckAndGotoJumpPoint()
        {
            // Walks the jump points in the order GetAreas returns them. It picks the first one
            // whose successor is not inside it, or the last one if each lies inside its
            // predecessor. Example: A 10-20 then B 30-40 picks A, while A 10-40 then B 15-20 picks
            // B.
            IAreaCollection oCol = IaDoc.GetAreas(Range, Editor.TextInterface.AreaType.smAreaJumpPoint, true);
            WordJumpPoint oJPt = null;
            WordJumpPoint oNext = null;

            foreach (WordJumpPoint tempLoopVar_oJPt in oCol)
            {
                oJPt = tempLoopVar_oJPt;
                if (oNext != null)
                {
                    if (!oJPt.Range.InRange(oNext.Range))
                    {
                        oJPt = oNext;
                        break;
                    }
                }
                oNext = oJPt;
            }

            // With no jump points in the area, the selection stays where it is.
            if (oJPt != null)
            {
                oJPt.GoTo();
            }
        }

        //***************************************************************
        //'
        public bool SpeechRelated
        {
            set
            {
                m_speechRelated = value;
            }
            get
            {
                return m_speechRelated;
            }
        }

        //***************************************************************
        //'
        protected override void OnInitExisting()
        {
            // Areas found in an existing document get their snapshot here, so change detection
            // works without a prior SetAutotext. No highlight is applied at this point.
            this.StoreText();
        }

        //***************************************************************
        //'
        public override AreaType Type
        {
            get
            {
                // The flag changes only the reported type; WordVisualisationGuard.Check handles
                // both types in the same branch.
                if (m_speechRelated)
                {
                    return AreaType.smAreaSpeechRelatedAutoText;
                }
                else
                {
                    return AreaType.smAreaAutoText;
                }
            }
        }

        //***************************************************************
        //'
        public override void Cleanup()
        {
            // The highlight is removed first, then base cleanup runs, and then the document's
            // whole undo history is cleared.
            this.Highlight = false;
            base.Cleanup();
            this.IaDoc.WordDoc.UndoClear();
        }

        //'-------------------------------------------------------------------------
        // Public members: IWordAutotextArea
        //'-------------------------------------------------------------------------
        private bool Highlight
        {
            set
            {
                // Index 0 is Word's no-highlight value, and it is kept when value is false.
                MsWord9.WdColorIndex enHighlightColor = 0;
                ControlledRange oCR = null;

                if (m_oColControlledRanges != null)
                {
                    //determine color
                    enHighlightColor = 0;
                    if (value)
                    {
                        // The color comes from the visualisation guard, where
                        // WordVisualisationGuard's constructor sets green as the default.
                        enHighlightColor = (MsWord9.WdColorIndex)IaDoc.VisualisationGuard.AutotextHighlightColor;
                    }

                    // A resolved color of -1 makes the setter change nothing at all.
                    if (enHighlightColor != (MsWord9.WdColorIndex)(-1))
                    {
                        Log(SmIaErrorLevel.Trace, "Highlight set to " + enHighlightColor.ToString());

                        //check all controlled ranges
                        foreach (ControlledRange tempLoopVar_oCR in m_oColControlledRanges)
                        {
                            oCR = tempLoopVar_oCR;
                            // Only ranges whose color differs are written.
                            if (oCR.Range.HighlightColorIndex != enHighlightColor)
                            {
                                oCR.Range.HighlightColorIndex = enHighlightColor;
                            }
                        }

                        // After the loop, oCR holds the last controlled range. The collapsed point
                        // at its end is reset to automatic highlighting.
                        if (oCR != null)
                        {
                            //remove hightlighting at end of autotext

                            MsWord9.Range rCR;

                            // Copy the last controlled range
                            rCR = oCR.Range.Duplicate;
                            //move to end
                            rCR.Collapse(MsWord9.WdCollapseDirection.wdCollapseEnd);

                            rCR.HighlightColorIndex = MsWord9.WdColorIndex.wdAuto;
                        }
                    }
                }
            }
        }

        //***************************************************************
        //'
        public void RefreshHighlighting()
        {
            // Re-applies the guard's current highlight color to the stored snapshots without
            // rebuilding them.
            this.Highlight = true;
        }

        //'-------------------------------------------------------------------------
        // Private members
        //'-------------------------------------------------------------------------
        //***************************************************************
        //'
        private void StoreText()
        {
            // Each call rebuilds the snapshot from scratch and discards the earlier controlled
            // ranges.
            m_oColControlledRanges = new Collection();

            int iPrevPos;
            MsWord9.Range oRng;

            oRng = this.Range;
            // iPrevPos tracks the end of the last exclusion, and each gap up to the next exclusion
            // start becomes one ControlledRange. Example: an area 100-150 with exclusions 110-115
            // and 130-140 yields 100-110, 115-130 and 140-150.
            iPrevPos = oRng.Start;

            OptimizedRanges.Range oExcludedRange;
            foreach (OptimizedRanges.Range tempLoopVar_oExcludedRange in FindExcludedRanges())
            {
                oExcludedRange = tempLoopVar_oExcludedRange;
                //control all previously unmatched areas
                if (iPrevPos != oExcludedRange.Start)
                {
                    try
                    {
                        // If building one range fails, the failure is logged and that gap is
                        // skipped; the remaining gaps are still collected.
                        m_oColControlledRanges.Add(new ControlledRange(this.IaDoc.GetRange(this.Range.StoryType, iPrevPos, oExcludedRange.Start).Duplicate), null, null, null);
                    }
                    catch (Exception ex)
                    {
                        Log(SmIaErrorLevel.ErrorOccurred, "Exception in StoreText: " + ex.ToString());
                    }
                }

                iPrevPos = oExcludedRange.End;

                //remove highlighting from all found places at position
                try
                {
                    // Excluded places get their highlight reset, so fields and jump points do not
                    // show the autotext color.
                    this.IaDoc.GetRange(this.Range.StoryType, oExcludedRange.Start, oExcludedRange.End).HighlightColorIndex = MsWord9.WdColorIndex.wdAuto;

                }
                catch (Exception ex)
                {

                }
            }

            //add last existing content
            if (iPrevPos < oRng.End)
            {
                // The tail after the last exclusion is stored only when non-empty. With no
                // exclusions, this single range covers the whole area.
                m_oColControlledRanges.Add(new ControlledRange(this.IaDoc.GetRange(this.Range.StoryType, iPrevPos, oRng.End).Duplicate), null, null, null);
            }
        }

        /// <summary>
        /// Finds places which must not be exposed by the autotext highlighting
        /// </summary>
        /// <returns>The ranges to exclude, or null if the autotext does not exist</returns>
        /// <remarks>
        /// The paste-over highlight area rules are as follows:
        /// 1. NOT covered by distinct autotext field ranges.
        /// 2. NOT covered by JumpPoint bookmarks.
        /// </remarks>
        private OptimizedRanges FindExcludedRanges()
        {
            // Collects the ranges of jump points inside this area and of each Word field within
            // it.
            OptimizedRanges oRanges = new OptimizedRanges();
            if (!Exists)
                return null;

            //Skip over jump points
            foreach (WordJumpPoint oJp in this.IaDoc.GetAreas(Range, AreaType.smAreaJumpPoint, true))
            {
                // Only jump points whose range lies within the area's range are added.
                if (oJp.Range.InRange(Range))
                {
                    oRanges.AddRange(oJp.Range.Start, oJp.Range.End);
                }
            }

            // Skip over autotext fields
            foreach (MsWord9.Field oField in WordHelper.GetWordFields(Range))
                oRanges.AddRange(WordHelper.GetWordFieldStart(oField), WordHelper.GetWordFieldEnd(oField));

            return oRanges;
        }

        //***************************************************************
        //' Revert previous highlighting if the text was changed
        public void CheckHighlighting()
        {
            this.Log(SmIaErrorLevel.Trace, "CheckHighlighting");

            // Any edited snapshot triggers Cleanup, which removes the highlight from all
            // controlled ranges and clears undo.
            if (HasChanged)
            {
                this.Cleanup();
            }
        }

        //***************************************************************
        //'
        private bool HasChanged
        {
            get
            {
                // Without a snapshot, the area counts as unchanged.
                if (m_oColControlledRanges == null)
                {
                    return false;
                }

                foreach (ControlledRange oCR in m_oColControlledRanges)
                {
                    if (oCR.HasChanged)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        //'
        private void Log(SmIaErrorLevel enLogLevel, string str)
        {
            try
            {
                // Exceptions from logging are swallowed, so a log failure cannot abort an editing
                // operation.
                SmIaWordDocumentLog.Trace("SmIaWordDocument", "AutoText(" + BookmarkName + ")", str, enLogLevel);
            }
            catch (Exception ex)
            {

            }
        }

        //***************************************************************
        private class ControlledRange
        {
            //'
            private MsWord9.Range m_oRng;
            /// <summary>
            /// Text captured at construction; HasChanged compares it with the current text of the
            /// same Word range.
            /// </summary>
            private string m_sText;
            //'
            public ControlledRange(MsWord9.Range oRng)
            {
                m_oRng = oRng;
                m_sText = oRng.Text;
            }
            //'
            public bool HasChanged
            {
                get
                {
                    return !m_sText.Equals(m_oRng.Text);
                }
            }
            //'
            public MsWord9.Range Range
            {
                get
                {
                    return m_oRng;
                }
            }
            //'
            public void AdjustRange(int iMinRangeStart, int iMaxRangeEnd)
            {
                // Clamps the range to the given bounds: the start only moves up and the end only
                // moves down.
                if (m_oRng.Start < iMinRangeStart)
                {
                    m_oRng.Start = iMinRangeStart;
                }
                if (m_oRng.End > iMaxRangeEnd)
                {
                    m_oRng.End = iMaxRangeEnd;
                }
            }
        }

    }
}
