using System.IO;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Common;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	/// <summary>
	/// The TerBitmapArea class represents a captured/pasted/inserted image.
	/// </summary>
	public sealed class TerBitmapArea : TerArea, IBitmapArea
	{
		private int			picId	= -1;

		public TerBitmapArea()
		{
		}

		public void SetBitmap(string file)
		{
			using(new TerDocumentLog("TerBitmapArea", "SetBitmap", new object[] {file}))
			{
				if (!File.Exists(file))
				{
					TerDocumentLog.Trace("TerBitmapArea", "SetBitmap", "File not found:" + file, SmIaErrorLevel.appError);
					return;
				}

				if (picId >= 0)
				{
					terDocument.TOC.TerDeleteObject(picId);
					picId = -1;
				}

				// make sure the image area has at least one character
				SetAreaText("   ");
				this.SelectFromTo(1,1);

				// insert image into selection
				picId = terDocument.TOC.TerPictureFromFile(file, 0, 1);
			}
		}

		public override AreaType Type
		{
			get {return AreaType.bitmap;}
		}
	}
}
