namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// An area holding a picture.
	/// </summary>
	public interface IBitmapArea : IArea
	{
		/// <summary>puts the picture of a file into the area</summary>
		void SetBitmap(string file);
	}
}
