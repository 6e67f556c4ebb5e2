using System;
using System.Runtime.InteropServices;

namespace Zentevik.GALNENIA.SmIa.Editor.Base.Interfaces
{
	/// <summary>
	/// Interface which provides additional functionality of the IInternalAutotextArea interface
	/// </summary>
	[Guid("1E0AE121-8DE6-11d8-A869-0002A58642EC")]
	[ComVisible(false)]
	public interface IInternalAutotextArea
	{
		/// <summary>
		/// Set values of the autotext area from memory
		/// </summary>
		/// <param name="documentData">The current value of the text document</param>
		/// <param name="metaData">The current metadata string of an autotext</param>
		/// <param name="leadingBlank">Determine if a leading blank should be inserted before the text body</param>
		/// <param name="trailingBlank">Determine if a trailing blank should be inserted after the text body</param>
		void SetAutotextFromMemory(byte[] documentData, byte[] metaData, bool leadingBlank, bool trailingBlank);
		
		/// <summary>
		/// Set values from a string
		/// </summary>
		/// <param name="text">The value of the autotext</param>
		/// <param name="leadingBlank">Determine if a leading blank should be inserted before the text body</param>
		/// <param name="trailingBlank">Determine if a trailing blank should be inserted after the text body</param>
		void SetAutotextFromString(string text, bool leadingBlank, bool trailingBlank);
	}
}
