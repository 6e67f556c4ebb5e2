using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIaInternalTI
{
	/// <summary>
	/// An area over text selected in the editor (its text can be hidden and shown again).
	/// </summary>
	public interface IHybridArea : IArea
	{
		/// <summary>shows or hides the area's text</summary>
		void Show(bool showArea);
	}
}
