namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// An area holding an inserted autotext (macro).
	/// </summary>
	public interface IAutotextArea : IArea
	{
		/// <summary>the autotext was inserted by speech</summary>
		bool FromSpeech { get; set; }

		/// <summary>inserts the autotext from a file with IA meta data</summary>
		void SetAutotext(string fileName, object metaData, string macroName, bool leadingBlank, bool trailingBlank);

		/// <summary>highlights the autotext in the colour of the visualisation guard</summary>
		void RefreshHighlighting();
	}
}
