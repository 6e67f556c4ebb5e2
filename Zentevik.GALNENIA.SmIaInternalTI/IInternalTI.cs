namespace Zentevik.GALNENIA.SmIaInternalTI
{
	/// <summary>
	/// The text document as the speech interface sees it (the "exported" members of <c>TextDocument</c>).
	/// </summary>
	public interface IInternalTI
	{
		/// <summary>inserts a dictation area at the cursor (or over the selection); returns its id</summary>
		int InsertDictationArea(out InsertCondition condition, out SAreaAttributes[] splittedAreas1, out SAreaAttributes[] splittedAreas2, out SAreaAttributes[] selectionSplitAreas1, out SAreaAttributes[] selectionSplitAreas2, out int hybridAreaID, out int[] hybridChildIDs, out int nextAreaID);

		/// <summary>inserts an autotext from a file with IA meta data; returns its id</summary>
		int InsertMacro(out InsertCondition condition, string sPath, object metaData, string sName, int a_bLeadingBlank, int a_bTrailingBlank, int a_bFromSpeech, out SAreaAttributes[] splittedAreas1, out SAreaAttributes[] splittedAreas2, out SAreaAttributes[] selectionSplitAreas1, out SAreaAttributes[] selectionSplitAreas2, out int hybridAreaID, out int[] hybridChildIDs, out int nextAreaID);

		/// <summary>inserts an autotext saved to memory; returns its id</summary>
		int InsertMacroFromMemory(out InsertCondition condition, byte[] documentData, byte[] metaData, int a_bLeadingBlank, int a_bTrailingBlank, int a_bFromSpeech, out SAreaAttributes[] splittedAreas1, out SAreaAttributes[] splittedAreas2, out SAreaAttributes[] selectionSplitAreas1, out SAreaAttributes[] selectionSplitAreas2, out int hybridAreaID, out int[] hybridChildIDs, out int nextAreaID);

		/// <summary>inserts an autotext given as a string; returns its id</summary>
		int InsertMacroFromString(out InsertCondition condition, string sString, int a_bLeadingBlank, int a_bTrailingBlank, int a_bFromSpeech, out SAreaAttributes[] splittedAreas1, out SAreaAttributes[] splittedAreas2, out SAreaAttributes[] selectionSplitAreas1, out SAreaAttributes[] selectionSplitAreas2, out int hybridAreaID, out int[] hybridChildIDs, out int nextAreaID);

		/// <summary>adds text at the cursor of a dictation area</summary>
		void AddText(int a_rdId, string a_rsText);

		/// <summary>replaces text of a dictation area between two positions relative to its start</summary>
		void ReplaceText(int a_rdId, string a_rsText, int a_iFrom, int a_iTo);

		/// <summary>highlights (selects) text of an area</summary>
		void Highlight(int a_rtId, int iStart, int iEnd);

		/// <summary>splits a dictation area at a position relative to its start</summary>
		bool SplitSpeechArea(int a_rdId, int iSplitposition, out int[] a_iSplitMarkers, out int[] a_iSplitAreaIDs);

		/// <summary>returns the attributes and text of a speech area</summary>
		SAreaAttributes GetSpeechArea(int a_rtId, out int[] a_iSplitMarkers, out int[] a_iSplitAreaIDs);

		/// <summary>hides an area (its text is kept aside)</summary>
		void HideArea(int a_rtId);

		/// <summary>shows a hidden area again</summary>
		void ShowArea(int a_rtId);

		/// <summary>returns the text left and right of the cursor, cut at the areas</summary>
		void GetCursorSurroundingsEx(int maxWordsBefore, int maxWordsAfter, out SSurroundingData[] leftData, out SSurroundingData[] rightData);

		/// <summary>returns the text left and right of an area, cut at the areas</summary>
		void GetAreaSurroundingsEx(int id, int maxWordsBefore, int maxWordsAfter, out SSurroundingData[] leftData, out SSurroundingData[] rightData);

		/// <summary>returns the text between two areas (-1: start or end of the document), with or without jump points</summary>
		string GetTextBetweenAreasEx(int fromId, int toId, bool excludeTags);
	}
}
