using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Word;

namespace SmIaWordDocumentAddin
{
	/// <summary>
	/// The Word add-in of the IA text documents, as Word hands it out (COMAddIn.Object): the document factory that
	/// WordDocument.CreateDocument asks for a text document over a Word document.
	/// </summary>
	[ProgId("SmIaWordDocumentAddin.Connect")]
	public class Connect : IDocumentFactory
	{
		/// <summary>creates the text document of a Word document and attaches it, with its IA meta data file (may be empty)</summary>
		public ITextDocument NewDocument(object editor, object metaData)
		{
			WordDocument document = new WordDocument();
			document.Initialize(editor, metaData);
			return document;
		}
	}
}
