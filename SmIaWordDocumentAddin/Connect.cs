using System;
using System.Runtime.InteropServices;
using Extensibility;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Word;

namespace SmIaWordDocumentAddin
{
	/// <summary>
	/// The Word add-in of the IA text documents. Word starts it (OnConnection), and it hands itself to Word as the
	/// add-in's object (COMAddIn.Object): the document factory that WordDocument.CreateDocument asks for a text
	/// document over a Word document.
	/// </summary>
	[ProgId("SmIaWordDocumentAddin.Connect")]
	public class Connect : IDTExtensibility2, IDocumentFactory
	{
		/// <summary>Word starts the add-in: it sets itself as the object of its COMAddIn</summary>
		public void OnConnection(object Application, ext_ConnectMode ConnectMode, object AddInInst, ref Array custom)
		{
			((Office.COMAddIn)AddInInst).Object = this;
		}

		/// <summary>creates the text document of a Word document and attaches it, with its IA meta data file (may be empty)</summary>
		public ITextDocument NewDocument(object editor, object metaData)
		{
			WordDocument document = new WordDocument();
			document.Initialize(editor, metaData);
			return document;
		}
	}
}
