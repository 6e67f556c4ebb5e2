using System;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;
using Zentevik.GALNENIA.SmIaInternalTI;

namespace Zentevik.GALNENIA.SmIa.Editor.Rtf
{
	/// <summary>
	/// Describes an area that encapsulates an element that has
	/// been embedded from another application. The application
	/// can access the attributes and visualize them so that
	/// the abilities of SmartInterchange are extended.
	/// </summary>
	public class RtfHybridArea: RtfArea, IHybridArea
	{
		public override AreaType Type 
		{
			get
			{
				return AreaType.HYBRID;
			}
		}
	}
}
