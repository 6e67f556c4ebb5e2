using System;
using System.Resources;
using System.Windows.Forms;
using System.Security;

using Zentevik.GALNENIA.SmIa.Common;
using Zentevik.GALNENIA.SmIa.Editor.Base;
using Zentevik.GALNENIA.SmIa.Editor.TextInterface;

using Zentevik.GALNENIA.SmIa.Editor.Base.Interfaces;

namespace Zentevik.GALNENIA.SmIa.Editor.Ter
{
	[Flags]
	internal enum TerFlags: int
	{
		SRCH_SCROLL = 1,
		SRCH_SEARCH = 2,
		SRCH_REPLACE = 4,
		SRCH_RETRIEVE = 8,
		SRCH_CASE = 16,
		SRCH_WORD = 32,
		SRCH_SKIP_HIDDEN_TEXT = 64,
		SRCH_BACK = 128
	}

	internal enum SaveFormat
	{
		/// <summary>
		/// Save in Ter Format (Format with highest information density)
		/// </summary>
		SAVE_TER = 0,
		/// <summary>
		/// Save as text document (all format information is removed)
		/// </summary>
		SAVE_TEXT = 1,
		/// <summary>
		/// Save as text lines (all format information and areas are removed. Each paragraph is saved in a separate line)
		/// </summary>
		SAVE_TEXT_LINES = 2,
		/// <summary>
		/// Save in Rich Text Format
		/// </summary>
		SAVE_RTF = 3,
		/// <summary>
		/// Save in default format (set by property or function)
		/// </summary>
		SAVE_DEFAULT = 4,
		/// <summary>
		/// Save in HTML format
		/// </summary>
		SAVE_HTML = 5,
		/// <summary>
		/// Save as unicode text file
		/// </summary>
		SAVE_UTEXT = 6
	}
}
