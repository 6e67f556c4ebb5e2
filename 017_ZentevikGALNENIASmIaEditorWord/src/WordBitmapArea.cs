using System;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using MsWord9;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using System.IO;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
	public class WordBitmapArea : WordArea, IBitmapArea
	{
		public WordBitmapArea()
		{
		}
		
		public override AreaType Type
		{
			get
			{
				return AreaType.BitmapArea;
			}
		}
		
		public void SetBitmap(string bitmapFile)
		{
            string exIDEFunc = "WordBitmapArea";
            string exIDEName = "SetBitmap";
			SmIaWordDocumentLog log = new SmIaWordDocumentLog(exIDEFunc,exIDEName,bitmapFile);

			try
			{
				// check whether it exists
				FileInfo fi = new FileInfo(bitmapFile);
				if(! fi.Exists)
				{
					throw(new System.IO.FileNotFoundException("Bitmap file doesn't exist",bitmapFile));
				}

				Range range = Range;// the area range
				range.Text = "";
				// selection before inserting the image
				bool bSelAtTheEnd = (range.Start == base.IaDoc.SelectionRange.Start) 
					&& (base.IaDoc.SelectionRange.Start == base.IaDoc.SelectionRange.End);
				// insert the image
				object linkToFile = false;
				object saveWithDocument = true;
				object targetRange = WordHelper.ToObj(ref range);
				InlineShape inlineShape = range.InlineShapes.AddPicture(bitmapFile,ref linkToFile,ref saveWithDocument,
					ref targetRange);

				// restore bookmark for the bitmap area
				RestoreArea(inlineShape.Range);

				//If the selection is before inserting the image
				//the area will be expanded after inserting
				//therefore the selection must be adapted.
				if(bSelAtTheEnd)
				{
					range = Range;
					object collapseDirection = WdCollapseDirection.wdCollapseEnd;
					range.Collapse(ref collapseDirection);
					range.Select();
				}
			}
			catch(Exception e)
			{
				SmIaWordDocumentLog.Trace("WordBitmapArea","SetBitmap",e.ToString(),Zentevik.GALNENIA.SmIa.Common.SmIaErrorLevel.Critical);				
				throw;
			}
			finally
			{
				log.Dispose();
			}
		}
	}
}
