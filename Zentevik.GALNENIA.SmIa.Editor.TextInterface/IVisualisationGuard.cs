namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// Keeps the visualisation of autotexts and jump points consistent with the text.
	/// </summary>
	public interface IVisualisationGuard
	{
		/// <summary>checks autotexts and jump points and updates their visualisation</summary>
		void Check();

		/// <summary>background colour of autotexts (RGB as an int)</summary>
		int AutotextHighlightColor { get; set; }

		/// <summary>checking is enabled</summary>
		bool Enabled { get; set; }

		/// <summary>a check is running</summary>
		bool IsRunning { get; }
	}
}
