/*
 * Fills an area with a bitmap image by pasting it through the system clipboard into the document.
 * SetBitmap marshals the work onto rtfBox's thread, where SetBitmapInternal replaces the area text
 * with a placeholder, pastes the image there and puts the previous clipboard contents back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using Interop.tom;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	/// <summary>
	/// Area holding a bitmap.
	/// </summary>
	public sealed class RtfBitmapArea : RtfArea, IBitmapArea
	{
		#region Public Methods

		public RtfBitmapArea() : base()
		{
			TextDocumentLog.MethodTrace("RtfBitmapArea","RtfBitmapArea","");
		}

		/// <summary>
		/// Set Bitmap, do it via callback
		/// </summary>
		/// <param name="file">The bitmap file</param>
		public void SetBitmap(string file)
		{
			rtfDocument.rtfBox.Invoke(new SetBitmapCallback(SetBitmapInternal),new object[]{file});
		}

		/// <summary>
		/// Set Bitmap internal method
		/// </summary>
		/// <param name="file">The bitmap file</param>
		protected void SetBitmapInternal(string file)
		{
			// A missing file is logged and the area is left unchanged.
			if (! File.Exists(file))
			{
				RtfDocumentLog.Trace("RtfBitmapArea","SetBitmapInternal", "File not found:" + file, SmIaErrorLevel.Error);
				return;
			}

			bool setFree = textRange.Text == null || (textRange.Text != null && textRange.Text.Length == 0);
			// Three spaces form a placeholder; the middle one, Start+1 to Start+2, is selected so
			// the paste replaces it, leaving a space on each side of the image.
			textRange.Text = "   ";
			
			rtfDocument.TomDocument.Selection.Start = textRange.Start + 1;
			rtfDocument.TomDocument.Selection.End = textRange.Start + 2;
			Bitmap bitmap = new Bitmap(file);
			object bmp = bitmap;
			// The current clipboard contents are copied format by format into a new DataObject and
			// set back after the paste; SetDataObject(bmp, false) does not keep the bitmap on the
			// clipboard after the application exits.
			System.Windows.Forms.IDataObject holdData = System.Windows.Forms.Clipboard.GetDataObject();
			DataObject oldData = new DataObject();
			foreach (string format in holdData.GetFormats(false))
			{
				try
				{
					object formatData = holdData.GetData(format, false);
					if (formatData != null)
						oldData.SetData(format, false, formatData);
				}
				catch
				{
					// a format whose data cannot be read is not restored
				}
			}
			Clipboard.SetDataObject(bmp, false);
			bool pasteSuccess = false;
			try
			{
				// The object model paste is tried first; if it throws, WM_PASTE is sent to the
				// control window instead.
				rtfDocument.TomDocument.Selection.Paste(ref bmp,0);
				pasteSuccess = true;	
			}
			catch(System.Exception) 
			{
			}
			if (! pasteSuccess)
			{
				SendMessage(rtfDocument.rtfHWND, RtfArea.WM_PASTE, 0, 0);
			}

			System.Windows.Forms.Clipboard.SetDataObject(oldData);
			bitmap.Dispose();
			// If the area was empty before, it is passed to FreeNestedArea.
			if (setFree)
				rtfDocument.FreeNestedArea(this);
		}
		#endregion Public Methods

		#region Public Properties
		public override AreaType Type
		{
			get {return AreaType.Bitmap; }
		}

		#endregion Public Properties

		#region Delegates
		private delegate void SetBitmapCallback(string file);
		#endregion Delegates
	}
}
