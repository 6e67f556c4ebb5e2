using System;
using System.Collections;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using MsWord9;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Field = MsWord9.Field;
using Object = System.Object;
using Range = MsWord9.Range;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
	/// <summary>
	/// This class is an extension to the Word area class. It handles all jumppoint specific things.
	/// </summary>
	public class WordJumpPoint : WordArea, IJumpPointArea, IJumpPointAreaEx
	{
		private const string c_sFieldCodeBrackets = "IA_JP_BRACKET";
		private const string c_sFieldCodeBody = "IA_JP_BODY";
		private const string c_sOriginalJumpPointBody = "...";
		private const char c_chOpeningBracket = '[';
		private const char c_chClosingBracket = ']';
		private const string c_sOriginalJPString = "[...]";
		private const string c_sDocVariablePrefix = "IA_DV_";

		private bool m_bCleanedBody;
		private bool m_bCleanedCompletely;
		private bool m_bHasChanged;
		private string m_sOriginalJumpPointBody;
		private string m_sOriginalJPString;

		#region public members

		public WordJumpPoint()
		{
		}

		private static bool m_bLocked;

		private ArrayList GetJPFields(bool bBodyOnly)
		{
			var jpFields = new ArrayList();
			foreach (OptimizedRanges.Range oRng in GetAreaRanges())
			{
				ICollection gotJPFields = GetJPFields(IaDoc.GetRange(Range.StoryType, oRng.Start, oRng.End), bBodyOnly);
				jpFields.AddRange(gotJPFields);
			}
			return jpFields;
		}

		internal static void EnsureDocVariablesExist(Range oRng)
		{
			try
			{
				var jpIDs = new Hashtable();
				var rgxDocVariables = new Regex("(?<Prefix>" + c_sDocVariablePrefix + ")(?<Character>\\d*)");
				foreach (Field oFld in GetJPFields(oRng, false))
				{
					Match match = rgxDocVariables.Match(oFld.Code.Text);
					if (match.Success)
					{
						int id = int.Parse(match.Groups["Character"].Value);
						jpIDs[id] = 1;
					}
				}

				foreach (int iID in jpIDs.Keys)
				{
					AddCharacterVariable(GetVariableCharacter(iID).ToString(), (Document) oRng.Parent);
				}
			}
			catch (Exception ex)
			{
				LogStatic(SmIaErrorLevel.Error,
					"Error in EnsureDocVariablesExist which is ignored: " + ex.ToString());
			}
		}

		internal static Collection GetJPFields(Range oRng, bool bBodyOnly)
		{
			var jpFields = new Collection();
			foreach (Field oFld in WordHelper.GetWordFields(oRng))
			{
				if (IsJPField(oFld, true, !bBodyOnly, !bBodyOnly))
				{
					jpFields.Add(oFld, null, null, null);
				}
			}
			return jpFields;
		}

		/// <summary>
		/// Override from parent class
		/// </summary>
		public override bool IsValid
		{
			get
			{
				Range oRangeStatic = Range;
				return oRangeStatic.Start < oRangeStatic.End;
			}
		}

		/// <summary>
		/// Override from parent class.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="val"></param>
		public override void OnAttributeChanged(string key, string val)
		{
			if (!TextDocument.IsAttributeKey(key))
			{
				return;
			}
			if (val == null)
			{
				m_sOriginalJumpPointBody = null;
				m_sOriginalJPString = null;
			}
			else
			{
				m_sOriginalJumpPointBody = val;
				m_sOriginalJPString = "[" + val + "]";
			}
			if (!m_bLocked) // Don't wanna protect this area, when the user opens the TI.doc
			{
				UpdateJumpPointBody();
				((_Document) IaDoc.WordDoc).UndoClear();
			}
		}

		public override AreaType Type
		{
			get { return AreaType.JumpPoint; }
		}

		/// <summary>
		/// This property is set during attribute initialization.
		/// </summary>
		public static bool AttributeLock
		{
			get { return m_bLocked; }
			set { m_bLocked = value; }
		}

		// To check, if the user whether inserted or modified text in the document since the
		// editor view has been initialised or the jp was inserted. this excludes additional text formattings.
		public bool InitialStateChanged
		{
			get
			{
				Range oRngStatic = Range.Duplicate;
				// this has got the jp including the body and all brackets, but only UNHIDDEN chars
				if (Strings.StrComp(oRngStatic.Text, OriginalJPString, CompareMethod.Binary) != 0)
				{
					return true;
				}
				return false;
			}
		}

		
		#endregion

		#region Overrides
		private string OriginalJumpPointBody
		{
			get
			{
				if (m_sOriginalJumpPointBody == null)
				{
					return c_sOriginalJumpPointBody;
				}
				return m_sOriginalJumpPointBody;
			}
		}

		private string OriginalJPString
		{
			get
			{
				if (m_sOriginalJPString == null)
				{
					return c_sOriginalJPString;
				}
				return m_sOriginalJPString;
			}
		}

		private void UpdateJumpPointBody()
		{
			if (!m_bHasChanged)
			{
				try
				{
					IaDoc.BeginChanging();
					// 1.1) remove all body chars
					CleanupJPFields(true);
					m_bCleanedBody = false;
					m_bCleanedCompletely = false;
					// 1.2) reset state of changed
					m_bHasChanged = false;

					// 2) add the 1st body char after the 1st JP Field
					//    This insures that the body is no area, that will expand, when typing before the jp.
					bool bAfterJP = false;
					int iPos = Range.Start;
					foreach (Field oFld in GetJPFields(Range, false))
					{
						if (!bAfterJP)
						{
							iPos = WordHelper.GetWordFieldEnd(oFld);
							bAfterJP = true;
						}
					}
					// 3) insert the rest in any order, because the fields hide their results anyway
					InsertOriginalBody(IaDoc.GetRange(Range.StoryType, iPos, iPos));
				}
				finally
				{
					IaDoc.EndChanging();
				}
			}
		}

		private void InsertOriginalBody(Range oRng)
		{
			char chr;
			CharEnumerator enu = OriginalJumpPointBody.GetEnumerator();
			while (enu.MoveNext())
			{
				chr = enu.Current;
				AddCharacterField(chr.ToString(), ref oRng);
			}
		}

		/// <summary>
		/// Selects the jump point in the document.
		/// </summary>
		public void GoTo()
		{
			using (var log = new SmIaWordDocumentLog("WordJumpPoint", nameof(GoTo)))
			{
				try
				{
				Range oRngDup = Range.Duplicate;
				// on mouse click some areas are expanded, because the editor view was not up to date,
				// sometimes even the whole story expanded till the end of the document.
				// to avoid this we deny some impossible expansions.
					object oUnit;
					object oNo;
				if (Strings.StrComp(oRngDup.Characters.Last.Text, c_chClosingBracket.ToString(),
				                    CompareMethod.Binary) == 0)
				{
					oUnit = WdUnits.wdCharacter;
						oNo = -1;
						oRngDup.MoveEnd(ref oUnit, ref oNo);
				}
				if (HasChanged)
				{

					oNo = WdCollapseDirection.wdCollapseEnd;
						oRngDup.Collapse(ref oNo);
				}
				else
				{
					if (Strings.StrComp(oRngDup.Characters.First.Text, c_chOpeningBracket.ToString(), CompareMethod.Binary) ==
					    0)
					{
						oUnit = WdUnits.wdCharacter;
						oNo = 1;
						oRngDup.MoveStart(ref oUnit, ref oNo);
					}
				}
				IaDoc.SelectNoActivate(oRngDup);
				}
				catch (Exception ex)
				{
					SmIaWordDocumentLog.Trace("WordJumpPoint", "GoTo", ex.ToString(), SmIaErrorLevel.Error);
					throw;
				}
			}
		}

		public string GetText()
		{
			return Range.Text;
		}

		public bool HasChanged
		{
			get
			{
				if (!m_bHasChanged)
				{
					Range oRngStatic = Range.Duplicate;
					// this has got the jp including the body and all brackets, but only UNHIDDEN chars
					string sVisibleText = oRngStatic.Text;
					string sOriginal = OriginalJPString;
					if (sVisibleText == null)
					{
						sVisibleText = "";
					}
					sVisibleText = sVisibleText.ToLower();
					sOriginal = sOriginal.ToLower();

					// if ([hidden body])[hidden [         ]unhidden body] has been found there is no need to trigger the jp editor.
					if (Strings.StrComp(sVisibleText, sOriginal, CompareMethod.Binary) != 0)
					{
						oRngStatic.TextRetrievalMode.IncludeHiddenText = true;
						// title with hidden chars
						string sAreaText = oRngStatic.Text;
						if (CheckJumpPointBorders(sAreaText))
						{
							return false;
						}
						if (Strings.StrComp(sVisibleText, sOriginal, CompareMethod.Binary) != 0)
						{
							m_bHasChanged = true;
							Log(SmIaErrorLevel.System,
							    string.Format("HasChanged changed to true because strings don't match (orig: {0}, actual: {1})",
							                  OriginalJPString, oRngStatic.Text));
						}
					}
				}
				return m_bHasChanged;
			}
		}

		public override void Cleanup()
		{
			try
			{
				IaDoc.BeginChanging();
				// 1) remove all body chars
				CleanupJPFields(false);
				// 2) remove all region variables and bookmark
				if (Exists)
				{
					base.Cleanup();
				}
			}
			finally
			{
				IaDoc.EndChanging();
			}
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Only added a check for and correction of destroyed jumppoint characters.
		/// </summary>
		/// <param name="iNewID"></param>
		/// <param name="bIgnoreExisting"></param>
		public override void SynchronizeName(int iNewID, bool bIgnoreExisting)
		{
			base.SynchronizeName(iNewID, bIgnoreExisting);

			Range oRngDup = Range;
			oRngDup.TextRetrievalMode.IncludeHiddenText = true;

			// correction of destroyed jumppoint characters
			CheckJumpPointBorders(WordHelper.AntiProtectionGetText(oRngDup));
		}

		private bool CheckJumpPointBorders(string sAreaText)
		{
			if (sAreaText == null)
			{
				Log(SmIaErrorLevel.Error, "Destroyed Jumppoint detected");
				return false;
			}
			bool bResult = false;
			// check jp border
			if (!sAreaText.StartsWith(c_chOpeningBracket.ToString()) || !sAreaText.EndsWith(c_chClosingBracket.ToString()))
			{
				// error: there is no JumpPoint field on at least one border
				ArrayList jpFields =
					GetJPFields(false);
				if (jpFields.Count > 0)
				{
					Range oRng;
					// workaround for destroyed JP chars
					if (!IsJPField((Field) jpFields[0], false, true, false))
					{
						oRng = IaDoc.GetRange(Range.Start, Range.Start);
						jpFields.Insert(0,
						                AddCharacterField(c_chOpeningBracket.ToString(), ref oRng));
					}
					if (!IsJPField((Field) jpFields[jpFields.Count - 1], false, false, true))
					{
						oRng = IaDoc.GetRange(Range.End, Range.End);
						jpFields.Add(AddCharacterField(c_chClosingBracket.ToString(), ref oRng));
					}
					RestoreArea(WordHelper.GetWordFieldStart((Field) jpFields[0]),
					            WordHelper.GetWordFieldEnd((Field) jpFields[jpFields.Count - 1]));
					bResult = true;
				}
			}
			return bResult;
		}

		/// <summary>
		/// removes the jp fields
		/// </summary>
		public void CleanupJPFields(bool bBodyOnly)
		{
			if (bBodyOnly & !m_bCleanedBody | !bBodyOnly & !m_bCleanedCompletely)
			{
				ArrayList arrCol = GetJPFields(bBodyOnly);
				if (arrCol.Count > 0)
				{
					bool bUndoClear = false;
					try
					{
						IaDoc.BeginChanging();

						foreach (Field oFld in arrCol)
						{
							oFld.Delete();
							bUndoClear = true;
						}
					}
					finally
					{
						IaDoc.EndChanging();
					}
					if (bUndoClear)
					{
						((_Document) IaDoc.WordDoc).UndoClear();
					}
				}
				m_bCleanedBody = true;
				m_bCleanedCompletely = !bBodyOnly;
			}
		}

		/// <summary>
		/// Creates a Word JumpPoint at the given range location. 
		/// </summary>
		/// <param name="range">Word Range object that defines the start and end position of the region.
		/// </param>
		protected override void Create(Range range)
		{
			try
			{
				IaDoc.BeginChanging();
				base.Create(range);

				int iTempStart = range.Start;

				AddCharacterField(c_chOpeningBracket.ToString(), ref range);
				InsertOriginalBody(range);
				AddCharacterField(c_chClosingBracket.ToString(), ref range);

				range.Start = iTempStart;

				RestoreArea(range);
			}
			finally
			{
				IaDoc.EndChanging();
			}
		}

		#endregion

		#region Jump Point field helper

		private static string GetCharacterVariableName(char chr)
		{
			int iCode = Strings.Asc(chr);
			if (Strings.Chr(iCode) != chr)
			{
				iCode = Strings.AscW(chr);
			}
			return c_sDocVariablePrefix + iCode;
		}

		private static char GetVariableCharacter(int iID)
		{
			try
			{
				char chr = Strings.Chr(iID);
				if (GetCharacterVariableName(chr) == c_sDocVariablePrefix + iID)
				{
					return chr;
				}
			}
			catch (ArgumentException)
			{
			}
			return Strings.ChrW(iID);
		}

		private void AddCharacterVariable(string chr)
		{
			AddCharacterVariable(chr, IaDoc.WordDoc);
		}

		private static void AddCharacterVariable(string chr, Document wordDoc)
		{
			try
			{
				object oValue = chr;
				((_Document) wordDoc).Variables.Add(GetCharacterVariableName(CharType.FromString(chr)), ref oValue);
			}
			catch (Exception)
			{
				// the variable exists already.
			}
		}


		private Field AddCharacterField(string oCharacter, ref Range oRng)
		{
			if (oRng == null)
			{
				throw new ArgumentException("Range cannot be null", "oRng");
			}
			if (((_Document) IaDoc.WordDoc).Fields == null)
			{
				throw new ApplicationException("Word.Document.Fields is not set to an instance of an object.");
			}
			// there is a bug in word macro interface:
			// if the first body character is destroyed by inserting a char before it, then the result of the fields is removed.
			// the result of the fields should only be hidden, but is actually removed
			// to avoid this we create variables. these keep their value even when the result of fields is removed afterwards.
			// the result should not be visible anyway and the variables are float and can be ignored when looking at the code

			AddCharacterVariable(CharType.FromString(oCharacter).ToString());
			object oType = WdFieldType.wdFieldDocVariable;
			object oText = GetCharacterVariableName(CharType.FromString(oCharacter));
			object oPreserveFormatting = Missing.Value;
			Field oFld = ((_Document)IaDoc.WordDoc).Fields.Add(oRng, ref oType, ref oText, ref oPreserveFormatting);
			oFld.Result.HighlightColorIndex = WdColorIndex.wdNoHighlight;
			oFld.ShowCodes = false;
			oFld.Locked = true;
			int iNewEndNew = WordHelper.GetWordFieldEnd(oFld);
			oRng.SetRange(iNewEndNew, iNewEndNew);
			return oFld;
		}

		private IEnumerable GetAreaRanges()
		{
			var oSortedList = new OptimizedRanges();
			IaDoc.AvoidSynchronisationOfNewAreas = true;
			try
			{
				foreach (WordArea oWordArea in IaDoc.GetAreas(Range, AreaType.All, true))
				{
					if (Strings.StrComp(oWordArea.BookmarkName, BookmarkName, CompareMethod.Binary) != 0)
					{
						AddSplitArea(ref oSortedList, oWordArea.Range.Start, oWordArea.Range.End);
					}
				}
				return oSortedList.GetWhiteSpaces(Range.Start, Range.End);
			}
			finally
			{
				IaDoc.AvoidSynchronisationOfNewAreas = false;
			}
		}

		private void AddSplitArea(
			ref OptimizedRanges oSortedList, int iRangeStart, int iRangeEnd)
		{
			int iStart = Range.Start;
			int iEnd = Range.End;
			if (iRangeEnd <= iStart | iRangeStart >= iEnd | iRangeStart <= iStart & iRangeEnd >= iEnd)
			{
				return;
			}
			// The complete range is needed because only this acknowledges overlapping ranges
			// It is important to overlap here, because the mask field could be touched by what has been found
			oSortedList.AddRange(iRangeStart, iRangeEnd);			
		}

		private static bool IsJPField(Field oFld, bool isBodyField, bool isOpenBracketField, bool isCloseBracketField)
		{
			string fieldCode = oFld.Code.Text.Trim();
			if (fieldCode.IndexOf(c_sDocVariablePrefix) > -1)
			{
				if (isBodyField && (fieldCode.IndexOf(GetCharacterVariableName(c_chOpeningBracket)) == -1) &&
				    (fieldCode.IndexOf(GetCharacterVariableName(c_chClosingBracket)) == -1))
				{
					return true;
				}
				// Mind that the bracket fields are not recognize according to their type, but according to their document variable name, which is always the same by mapping the bracket char to the number in ascii code
				if (isOpenBracketField && (fieldCode.IndexOf(GetCharacterVariableName(c_chOpeningBracket)) > -1))
				{
					return true;
				}
				if (isCloseBracketField && (fieldCode.IndexOf(GetCharacterVariableName(c_chClosingBracket)) > -1))
				{
					return true;
				}
			}
			else
			{
				if ((Strings.StrComp(fieldCode, c_sFieldCodeBody, CompareMethod.Binary) == 0) && isBodyField)
				{
					// returns true when checking anything for body field
					return true;
				}
				if (Strings.StrComp(fieldCode, c_sFieldCodeBrackets, CompareMethod.Binary) == 0)
				{
					if (isOpenBracketField &&
					    (Strings.StrComp(oFld.Result.Text, c_chOpeningBracket.ToString(), CompareMethod.Binary) == 0))
					{
						return true;
					}
					if (isCloseBracketField &&
					    (Strings.StrComp(oFld.Result.Text, c_chClosingBracket.ToString(), CompareMethod.Binary) == 0))
					{
						return true;
					}
				}
			}
			return false;
		}

		private void Log(SmIaErrorLevel logLevel, string str)
		{
			SmIaWordDocumentLog.Trace("SmIaWordDocument", "WordJumpPoint", str, logLevel);
		}

		private static void LogStatic(SmIaErrorLevel logLevel, string str)
		{
			SmIaWordDocumentLog.Trace("SmIaWordDocument", "WordJumpPoint", str, logLevel);
		}

		#endregion
	}
}
