/*
 * Sets the default autotext highlight colour to 0xff00. Check asks the document to check its
 * autotexts and fields, and marks itself running only for the duration of that check.
 */
using System;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	public class TerVisualisationGuard : VisualisationGuard
	{
		//*******************************
		#region constructors

		public TerVisualisationGuard()
		{
			AutotextHighlightColor = 0xff00;
		}

		#endregion

		//*******************************
		#region v-methods

		public override void Check()
		{
			// Exceptions are logged as warnings and rethrown, and running is cleared in finally
			// either way.
			try
			{
				if (Enabled)
				{
					running = true;
					((TerDocument)Document).CheckAutotextsAndFields();
				}
			}
			catch (Exception ex)
			{
				TerDocumentLog.Trace("TerVisualisationGuard", "Check", ex.ToString(), SmIaErrorLevel.Warning);
				throw;
			}
			finally
			{
				running = false;
			}
		}
		#endregion
	}
}
