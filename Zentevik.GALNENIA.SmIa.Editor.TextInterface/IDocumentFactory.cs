namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// Creates the text document of an editor.
	/// </summary>
	public interface IDocumentFactory
	{
		/// <summary>creates a document attached to an editor, with its IA meta data</summary>
		ITextDocument NewDocument(object editor, object metaData);
	}
}
