using System;
using System.Runtime.InteropServices;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

namespace Zentevik.GALNENIA.SmIa.Editor.Base
{
	[Guid("1E0AE122-8DE6-11d8-A869-0002A58642EC")]
	public interface IJumpPointAreaEx : IJumpPointArea
	{
		/// <summary>
		/// Indicates if the initial value of a jump point area has been changed by the user.
		/// </summary>
		bool InitialStateChanged { get; }
	}
}
