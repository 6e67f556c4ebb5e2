/*
 * Area for AreaType.HybridArea, created by TerFactory.NewArea; it adds nothing to TerArea except
 * reporting that type.
 */
using System;

using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIaInternalTI;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	public class TerHybridArea : TerArea, IHybridArea
	{
		public override Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType Type
		{
			get { return Zentevik.GALNENIA.SmIa.Editor.TextInterface.AreaType.HybridArea; }
		}
	}
}
