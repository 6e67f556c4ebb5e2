using System;
using MsWord9;
using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Word;
using Zentevik.GALNENIA.SmIaInternalTI;
using Range = MsWord9.Range;

namespace Zentevik.GALNENIA.SmIa.Editor.Word
{
	/// <summary>
	/// This class is an extension to the Word area class. It handles all hybrid specific things.
	/// </summary>
	public class WordHybridArea : WordArea, IHybridArea
	{
		#region public Members

		/// <summary>
		/// Creates a new hybrid area.
		/// </summary>
		public WordHybridArea()
		{
		}

		/// <summary>
		/// Sets the type of the area to hybrid.
		/// </summary>
		public override AreaType Type
		{
			get { return AreaType.Hybrid; }
		}

		/// <summary>
		/// Overriden from base class. Before calling it, it checks if the 
		/// area contains some text. If so, it tries to restore the correct
		/// cursor position.
		/// </summary>
		/// <param name="showArea"></param>
		public override void Show(bool showArea)
		{
			using (
				var log = new SmIaWordDocumentLog("WordHybridArea", nameof(Show), showArea)
				)
			{
				try
				{
					base.Show(showArea);
					// Needed because of bug #5185
					if (showArea && (IaDoc.SelectionRange.Start < IaDoc.SelectionRange.End))
					{
						Range oRange = Range.Duplicate;
						object oDirection = WdCollapseDirection.wdCollapseEnd;
						oRange.Collapse(ref oDirection);
						IaDoc.SelectNoActivate(oRange);
					}
				}
				catch (Exception ex)
				{
					Log(SmIaErrorLevel.Error, "Exception in Show: " + ex.ToString());
					throw;
				}
			}
		}

		private void Log(SmIaErrorLevel enLogLevel, string str)
		{
			SmIaWordDocumentLog.Trace("SmIaWordDocument", "WordHybridArea(" + BookmarkName + ")", str, enLogLevel);
		}

		#endregion

		#region Additional overriden IArea delegators
		#pragma warning disable 108

		public override string[] AttributeNames
		{
			get { return base.AttributeNames; }
		}

		public override int Id
		{
			get { return base.Id; }
		}

		public override bool FromSpeech
		{
			get { return base.FromSpeech; }
			set { base.FromSpeech = value; }
		}

		public override string this[string key]
		{
			get { return base[key]; }
			set { base[key] = value; }
		}

		public override void Select()
		{
			base.Select();
		}

		public override void SetCursorToEnd()
		{
			base.SetCursorToEnd();
		}

		public override void SetCursorToStart()
		{
			base.SetCursorToStart();
		}

		#pragma warning restore 108
		#endregion
	}
}
