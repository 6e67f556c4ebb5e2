/*
 * Declares two integer enumerations: one numbering table cell attributes from 0 through 15 with no
 * gaps, and one numbering two insert positions as 1 and 2.
 */
namespace Tx4oleLib
{
	// ************************
	// **                    **
	// **  Enumerations      **
	// **                    **
	// ************************

	public enum TableCellAttributeConstants
	{
		txTableCellHorizontalPos      =  0,
		txTableCellHorizontalExt      =  1,
		txTableCellBorderWidth        =  2,
		txTableCellTextGap            =  3,
		txTableCellBackColor          =  4,
		txTableCellLeftBorderWidth    =  5,
		txTableCellTopBorderWidth     =  6,
		txTableCellRightBorderWidth   =  7,
		txTableCellBottomBorderWidth  =  8,
		txTableCellLeftTextGap        =  9,
		txTableCellTopTextGap         = 10,
		txTableCellRightTextGap       = 11,
		txTableCellBottomTextGap      = 12,
		txTableCellVertAlign          = 13,
		txTableCellHeight             = 14,
		txTableCellPageBreakAllowed   = 15,
	}

	/// <summary>
	/// Numbering starts at 1, so a default or unset value of this type is 0, which matches no
	/// member.
	/// </summary>
	public enum TableInsertConstants
	{
		txTableInsertInFront          = 1,
		txTableInsertAfter            = 2,
	}
}
