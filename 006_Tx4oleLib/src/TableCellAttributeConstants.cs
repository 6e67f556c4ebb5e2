/*
 * Names the numeric codes for table cell attributes. Members have no explicit values, so their
 * numbers depend only on their order.
 */
namespace Tx4oleLib
{
    //=====================================================
    //d Enumeration of the attributes of a table cell.
    //=====================================================
    public enum TableCellAttributeConstants
    {
        /// <summary>
        /// Numbering starts at 0, so HorizontalPos is 0 and PageBreakAllowed is 15. Inserting or
        /// reordering members shifts every later value.
        /// </summary>
        txTableCellHorizontalPos,
        txTableCellHorizontalExt,
        txTableCellBorderWidth,
        txTableCellTextGap,
        txTableCellBackColor,
        txTableCellLeftBorderWidth,
        txTableCellTopBorderWidth,
        txTableCellRightBorderWidth,
        txTableCellBottomBorderWidth,
        txTableCellLeftTextGap,
        txTableCellTopTextGap,
        txTableCellRightTextGap,
        txTableCellBottomTextGap,
        txTableCellVertAlign,
        txTableCellHeight,
        txTableCellPageBreakAllowed
    }
}
