namespace Zentevik.GALNENIA.SmIaInternalTI
{
	/// <summary>
	/// The speech interface that observes a text document; it registers itself with the document.
	/// </summary>
	public interface IInternalSI
	{
		/// <summary>the document is about to be saved</summary>
		void BeforeTextDocumentSave();
	}
}
