using System;
using System.Text;
using MsWord9;
using Microsoft.VisualBasic;

using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Common;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
    using Word = MsWord9;

    internal class WordHelper
    {
        public WordHelper()
        {
        }

        #region IaDocument Helper functions
        public static object ToObj(ref string obj)
        {
            return obj;
        }

        public static object ToObj(ref Word.Range obj)
        {
            return obj;
        }

        public static object ToObj(ref int obj)
        {
            return obj;
        }

        /// <summary>
        /// Standard Routine to initialize Word before working with it
        /// </summary>
        public static void PrepareRange(Word.Range oRng)
        {
            oRng.TextRetrievalMode.IncludeHiddenText = false;
            oRng.TextRetrievalMode.IncludeFieldCodes = false;
        }

        public static string FieldToString(Word.Field oFld)
        {
            return string.Format("'{0}' pos:{1}", oFld.Code.Text, oFld.Code.Start);
        }

        /// <summary>
        /// Common wrapper to retrieve the text of the range without its AllCaps setting 
        /// (if big parts of the text document have the all caps property,
        /// the word application is renedered unusable)
        /// </summary>
        public static string AntiAllCapsGetText(Word.Range oRng)
        {
            bool setAllCaps = (oRng.Font.AllCaps != 0);
            if (setAllCaps)
            {
                // Remove AllCaps
                oRng.Font.AllCaps = 0;
            }

            string result = oRng.Text;

            // Reset AllCaps
            if (setAllCaps)
            {
                object oMissing = System.Reflection.Missing.Value;
                ((Document)oRng.Parent).Undo(ref oMissing);
            }

            return result;
        }

        /// <summary>
        /// Common wrapper to retrieve the text of the input range without the restrictions set by the section protection.
        /// Word does not allow access to protected sections, which renders several word functions unusable (eg. Range.Text)
        /// </summary>
        public static string AntiProtectionGetText(Word.Range oRng)
        {
            int i;
            int iMax;
            StringBuilder sb = new StringBuilder();

            iMax = oRng.Sections.Count;
            i = 0;
            foreach (Word.Section section in oRng.Sections)
            {
                i++;

                bool setProtectedForForms = false;
                bool protectedForFormsError = true;

                if (section.ProtectedForForms)
                {
                    try
                    {
                        section.ProtectedForForms = false;
                        setProtectedForForms = true;
                        protectedForFormsError = false;
                    }
                    catch (Exception)
                    {
                        // The section stays protected, its text is skipped
                    }
                }
                else
                {
                    protectedForFormsError = false;
                }

                if (!protectedForFormsError)
                {
                    Word.Range myRange = section.Range;

                    if (i == 1)
                    {
                        myRange.Start = oRng.Start;
                    }
                    if (i == iMax)
                    {
                        myRange.End = oRng.End;
                    }

                    sb.Append(myRange.Text);
                }

                // Recover Section Values
                if (setProtectedForForms)
                {
                    section.ProtectedForForms = true;
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Common wrapper to specific set the text of a word range (doesn't extend fields at the borders of the range)
        /// </summary>
        public static void SetTextOfRange(Word.Range oRng, string sText)
        {
            Word.Selection oSel = ((Word.Document)oRng.Parent).ActiveWindow.Selection;

            if (oRng.Start == oSel.Range.Start & oRng.End == oSel.Range.End)
            {
                oSel.TypeText(sText);
                oRng.End = oSel.Range.End;
            }
            else
            {
                oRng.Text = sText;
            }

            oSel = null;
        }

        /// <summary>
        /// Transforms a <see cref="WordArea"/> position, which may contain different
        /// object (int, string, WordRange) to a WordRange
        /// </summary>        
        public static Word.Range PosToRange(WordDocument iaDoc, object pos)
        {
            if (pos == null)
            {
                return iaDoc.SelectionRange;
            }

            Word.Range range = null;

            try
            {
                range = ((Word.Range)(pos));
            }
            catch (Exception)
            {
                // pos is not a range
            }

            if (range == null)
            {
                if (Microsoft.VisualBasic.Information.IsNumeric(pos))
                {
                    return iaDoc.GetRange(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(pos), Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(pos));
                }
                else
                {
                    return iaDoc.GetBmk(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(pos)).Range;
                }
            }

            return range;
        }

        /// <summary>
        /// Returns all Word.Fields in a given word range
        /// </summary>
        public static Microsoft.VisualBasic.Collection GetWordFields(Word.Range oRng)
        {
            Microsoft.VisualBasic.Collection col = new Collection();

            foreach (Word.Field fld in oRng.Fields)
            {
                if (GetWordFieldStart(fld) >= oRng.Start & GetWordFieldEnd(fld) <= oRng.End)
                {
                    col.Add(fld, null, null, null);
                }
            }

            return col;
        }

        /// <summary>
        /// Translate a word field's position to the iaDoc-equivalent for the beginning of the field (without underlying bookmark)
        /// </summary>
        public static int GetWordFieldStart(Word.Field oFld)
        {
            return oFld.Code.Start - 1;
        }
        /// <summary>
        /// Translate a word field's position to the iaDoc-equivalent for the end of the field (without underlying bookmark)
        /// </summary>
        public static int GetWordFieldEnd(Word.Field oFld)
        {
            // Add-in fields do not include the last character
            if(oFld.Type == WdFieldType.wdFieldAddin)
                return oFld.Result.End;
            else
                return oFld.Result.End + 1;
        }
        #endregion

        #region Font Helper functions
        /// <summary>
        /// Sets the font of the current selection to the specified font object
        /// </summary>
        /// <remarks>
        /// Note that this implementation will log exceptions and continue execution, as 
        /// problems with specific fonts should not lead to general system instability
        /// </remarks>
        public static void SetSelectionFont(FontData oFnt, Word.Document doc)
        {
            Log(SmIaErrorLevel.Debugging, string.Format("SetSelectionFont({0})", oFnt));

            SetFontData(oFnt, ((Document) doc).ActiveWindow.Selection.Font);
        }

        public static void SetFontData(FontData oFnt, Word.Font oTargetFont)
        {
            Log(SmIaErrorLevel.Debugging, "SetFontData");

            if (oFnt == null)
            {
                Log(SmIaErrorLevel.Warning, "Passed null reference (oFnt) to SetSelectionFont. Ignoring this...");
                return;
            }
            if (Strings.Len(oFnt.Name) == 0 || oFnt.Size > 200 || oFnt.Size < 0)
            {
                Log(SmIaErrorLevel.Error, String.Format("Passed an invalid font to SetSelectionFont. Ignoring this, otherwise word would freeze (FontName:'{0}' FontSize:{1})", oFnt.Name, oFnt.Size));
                return;
            }

            Log(SmIaErrorLevel.Debugging, "SetSelectionFont");

            string wordFont = String.Empty;
            try
            {
                Word.Font o = oTargetFont;
                o.Name = wordFont = oFnt.Name;
                o.AllCaps = oFnt.AllCaps;
                o.Animation = oFnt.Animation;
                o.Bold = oFnt.Bold;
                o.Color = oFnt.Color;
                o.ColorIndex = oFnt.ColorIndex;
                o.Emboss = oFnt.Emboss;
                o.Engrave = oFnt.Engrave;
                o.Italic = oFnt.Italic;
                o.Position = oFnt.Position;
                o.Shadow = oFnt.Shadow;
                o.Size = oFnt.Size;
                o.SmallCaps = oFnt.SmallCaps;
                o.Spacing = oFnt.Spacing;
                o.StrikeThrough = oFnt.StrikeThrough;
                o.Subscript = oFnt.Subscript;
                o.Superscript = oFnt.Superscript;
                o.Underline = oFnt.Underline;
                o.UnderlineColor = oFnt.UnderlineColor;
                try
                {
                    o.Scaling = oFnt.Scaling;
                }
                catch (Exception)
                {
                    Log(SmIaErrorLevel.Error, String.Format("Error setting the scaling of font {0} (size:{1}) to {2}", wordFont, oFnt.Size, oFnt.Scaling));
                }
                o = null;
            }
            catch (Exception ex)
            {
                Log(SmIaErrorLevel.Error, String.Format("Error in SetSelectionFont (Font: {0}, Exception: {1})", wordFont, ex));
            }

            Log(SmIaErrorLevel.Debugging, "SetSelectionFont EXIT");
        }

        /// <summary>
        /// Returns the font of the current selection
        /// </summary>
        /// <remarks>
        /// Note that this implementation will log exceptions and continue execution, as 
        /// problems with specific fonts should not lead to general system instability
        /// </remarks>
        public static FontData GetSelectionFont(Word.Document doc)
        {
            Log(SmIaErrorLevel.Debugging, "GetSelectionFont");

            return GetFontData(((Document) doc).ActiveWindow.Selection.Font);
        }

        public static FontData GetFontData(Word.Font oWordFont)
        {
            Log(SmIaErrorLevel.Debugging, "GetFontData");

            FontData oFnt = null;
            FontData oFntData = new FontData();

            string wordFont = string.Empty;

            try
            {
                Word.Font o = oWordFont;
                oFntData.Size = o.Size;
                wordFont = o.Name;
                oFntData.Name = wordFont;
                oFntData.AllCaps = o.AllCaps;
                oFntData.Animation = o.Animation;
                oFntData.Bold = o.Bold;
                oFntData.Color = o.Color;
                oFntData.ColorIndex = o.ColorIndex;
                oFntData.Emboss = o.Emboss;
                oFntData.Engrave = o.Engrave;
                oFntData.Italic = o.Italic;
                oFntData.Position = o.Position;
                oFntData.Shadow = o.Shadow;
                oFntData.SmallCaps = o.SmallCaps;
                oFntData.Spacing = o.Spacing;
                oFntData.StrikeThrough = o.StrikeThrough;
                oFntData.Subscript = o.Subscript;
                oFntData.Superscript = o.Superscript;
                oFntData.Underline = o.Underline;
                oFntData.UnderlineColor = o.UnderlineColor;
                try
                {
                    oFntData.Scaling = o.Scaling;
                }
                catch (Exception exFnt)
                {
                    Log(SmIaErrorLevel.Error, string.Format("Error setting the scaling of font {0} (size:{1}) to {2} (Exception: {3})", wordFont, oFntData.Size, oFntData.Scaling, exFnt));
                }

                Log(SmIaErrorLevel.Debugging, "GetSelectionFont EXIT");

                oFnt = oFntData;
            }
            catch (Exception ex)
            {
                Log(SmIaErrorLevel.Error, string.Format("Error in GetSelectionFont (Font: {0}, Exception: {1})", wordFont, ex));
            }

            return oFnt;
        }

        private static void Log(SmIaErrorLevel enLogLevel, string str)
        {
            SmIaWordDocumentLog.Trace("SmIaWordDocument", "WordHelper", str, enLogLevel);
        }
        #endregion
    }
}
