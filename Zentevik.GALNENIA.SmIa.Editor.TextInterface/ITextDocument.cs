namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// A text document in an editor, with its areas, as the program that hosts the editor sees it.
	/// </summary>
	public interface ITextDocument
	{
		/// <summary>attaches the document to an editor and loads the areas from a meta data file (may be empty)</summary>
		bool Initialize(object obj, object metaData);

		/// <summary>document id (no underscores)</summary>
		string Id { get; set; }

		/// <summary>unique id of the document, saved with it</summary>
		string Guid { get; set; }

		/// <summary>recovery id of the document, saved with it</summary>
		string RecoveryId { get; set; }

		/// <summary>the document's visualisation guard</summary>
		IVisualisationGuard VisualisationGuard { get; }

		/// <summary>inserts an area at the cursor</summary>
		IArea InsertArea(AreaType type, out ISplitInfo splitInfo, out IDeletionInfo deletionInfo);

		/// <summary>returns an area by id</summary>
		IArea GetArea(int id);

		/// <summary>returns the areas of the given types</summary>
		IAreaCollection GetAreas(AreaType type, bool sorted);

		/// <summary>returns the next area of a type left or right of the cursor</summary>
		IArea GetNextArea(AreaType aType, Direction direction);

		/// <summary>returns the first area with an attribute of the given value</summary>
		IArea FindAreaByAttribute(string attributeName, string attributeValue);

		/// <summary>returns the area at the cursor and where the cursor is in it</summary>
		IArea GetCurrentArea(ref CursorPosition cursorPosition);

		/// <summary>deletes an area, with or without its text</summary>
		void DeleteArea(int id, bool bDeleteText);

		/// <summary>deletes all areas of the given types, keeping their text</summary>
		void CleanUp(AreaType types);

		/// <summary>creates an area over the selected text, splitting dictation areas at its borders</summary>
		Zentevik.GALNENIA.SmIaInternalTI.IHybridArea CreateAreaFromSelection(out ISplitInfo leftSplitInfo, out ISplitInfo rightSplitInfo);

		/// <summary>saves the document with its IA meta data to a file</summary>
		void Save(string fileName, object metaData);

		/// <summary>saves the document and its IA meta data to memory</summary>
		void SaveToMemory(out byte[] documentData, out byte[] metaData);

		/// <summary>replaces the document by one saved to memory</summary>
		void LoadFromMemory(ref byte[] documentData, ref byte[] metaData);

		/// <summary>returns the words around the cursor and the cursor's position in them</summary>
		void GetCursorSurroundings(int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText);

		/// <summary>returns the words around an area and the area's position in them</summary>
		void GetAreaSurroundings(int id, int maxWordsBefore, int maxWordsAfter, ref string text, ref int cursorPositionInText);

		/// <summary>returns the text between two areas (-1: start or end of the document)</summary>
		string GetTextBetweenAreas(int fromId, int toId);
	}
}
