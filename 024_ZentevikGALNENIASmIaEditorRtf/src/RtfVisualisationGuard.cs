using System;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	public class RtfVisualisationGuard: VisualisationGuard
	{
		public RtfVisualisationGuard()
		{
			AutotextHighlightColor = (0 * 0x10000) + (255 * 0x100) + 0;
		}

		/// <summary>
		/// This method should be called to check the consistency of autotexts and fields
		/// and update their visualisation if necessary.
		/// </summary>
		public override void Check()
		{
			if (running)
			{
				return;
			}

			try
			{
				if (Enabled)
				{
					running = true;
					((RtfDocument) Document).CheckAutotextsAndFields();
				}
			}

			catch(Exception exc)
			{
				RtfDocumentLog.Trace("RtfVisualisationGuard", "Check", exc.ToString(), SmIaErrorLevel.error);
				throw;      
			}

			finally
			{
				running = false;
			}
		}
	}
}
