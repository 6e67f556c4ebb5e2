namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// The format strings a document keeps for white space, by their index in <c>TextDocument.FormatStrings</c>.
	/// </summary>
	public enum FormatString
	{
		Blank = 0,
		Tab = 1,
		NewLine = 2,
		Paragraph = 3
	}
}
