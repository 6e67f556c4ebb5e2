using System.Runtime.InteropServices;

namespace Tx4oleLib
{
    /// <summary>
    /// Style of text control appearance
    /// </summary>
    public enum AppearanceStyles
    {
        /// <summary>Flat</summary>
        txFlat = 0,
        /// <summary>3D with bevels</summary>
        tx3D = 1,
        /// <summary>3D with highlighted frame</summary>
        txXP = 2,
        /// <summary>Colors determined by colorscheme</summary>
        txColorScheme = 3
    }

    /// <summary>
    /// Bullet constants
    /// </summary>
    public enum BulletConstants
    {
        /// <summary>Bullet character</summary>
        txBulletChar = 0,
        /// <summary>List enumeration format</summary>
        txBulletFormatChar = 1,
        /// <summary>Nesting level</summary>
        txBulletLevel = 2,
        /// <summary>Bullet position</summary>
        txBulletPos = 3,
        /// <summary>Bullet size as percentage of standard size</summary>
        txBulletSize = 4,
        /// <summary>Text position</summary>
        txBulletTextPos = 5
    }

    /// <summary>
    /// Color selection for the buttonbar
    /// </summary>
    public enum ButtonBarColor
    {
        bbForeColor = 0,
        bbBackColor = 1,
        bbGradientBackColor = 2,
        bbSeparatorColorLight = 3,
        bbSeparatorColorDark = 4,
        bbComboboxBackColor = 5,
        bbButtonBackColorTop = 6,
        bbButtonBackColorMiddle = 7,
        bbButtonBackColorBottom = 8,
        bbButtonHotTrackTop = 9,
        bbButtonHotTrackBottom = 10,
        bbButtonSelectedTop = 11,
        bbButtonSelectedBottom = 12,
        bbButtonPressedTop = 13,
        bbButtonPressedBottom = 14,
        bbButtonFrameColor = 15
    }

    /// <summary>
    /// Field input position constants
    /// </summary>
    public enum FieldInputPositionConstants
    {
        /// <summary>In the current text position</summary>
        txInsideField = 1,
        /// <summary>Behind the current text position</summary>
        txOutsideField = 2,
        /// <summary>At the beginning of the text to the right of the current text position</summary>
        txInsideNextField = 3
    }

    /// <summary>
    /// Field type constants
    /// </summary>
    public enum FieldTypeConstants
    {
        txFieldStandard = 0,     // Standard
        txFieldExternalLink = 1, // Hyperlink including marked text (userdata)
        txFieldInternalLink = 2, // Bookmark including marked text (userdata)
        txFieldPageNumber = 3,   // Next pagenumber
        txFieldLinkTarget = 4,   // Link target including name (userdata)
        txFieldHighlight = 5,    // Text highlight (userdata)
        txFieldTopic = 6,        // Helpsticker (userdata)
        txFieldMSWord = 7,       // Fields imported by MSWord
        txFieldHighEdit = 8    // Fields imported by HighEdit
    }

    /// <summary>
    /// Header and footer constants
    /// </summary>
    public enum HeaderFooterConstants
    {
        txHeader = 1,       // Header
        txFirstHeader = 2,  // First header
        txFooter = 4,       // Footer
        txFirstFooter = 8,  // First footer
        txMainText = 16      // Mainwindow
    }

    public enum HeaderFooterStyleConstants
    {
        txMouseClick = 1,
        txNoDblClk = 2,
        txSolidFrame = 4,
        txUnframed = 8
    }

    public enum ListTypeConstants
    {
        txListNone = 1,
        txListBulleted = 2,
        txListNumbered = 4,
        txListStructured = 8
    }

    public enum LoadSaveAttributeConstants
    {
        txDocWidth = 0,
        txDocHeight = 1,
        txDocLeftMargin = 2,
        txDocTopMargin = 3,
        txDocRightMargin = 4,
        txDocBottomMargin = 5,
        txDocTitle = 6,
        txDocBkColor = 7,
        txCSSFile = 8,
        txCSSSaveMode = 9,
        txDocAccessPermissions = 10,
        txMasterPassword = 11,
        txUserPassword = 12,
        txImageCompressionQuality = 13,
        txImageMaxResolution = 14,
        txLoadMSWordFields = 15,
        txLoadHighEditFields = 16,
        txMSWordFieldTypeNames = 17,
        txImageSaveMode = 18,
        txImageExportFormat = 19,
        txCertificateFileName = 20,
        txCertificatePassword = 21,
        txTimeServerURL = 22,

        txAbsPath = 28,
        txBasePath = 29,
        txBaseFontSize = 30,
        txPropFontName = 31,
        txMonoFontName = 32,
        txTextColor = 33,
        txOverwriteTextColor = 34,
        txTextBkColor = 35,
        txOverwriteTextBkColor = 36,
        txLoadImages = 37,
        txEnableLinks = 38,
        txEnableHighlights = 39,
        txEnableTopics = 40,
        txLinkColor = 50,
        txOverwriteLinkColor = 51,
        txUnderlineLinks = 52
    }

    /// <summary>
    /// Numbering constants
    /// </summary>
    public enum NumberingConstants
    {
        txNumberingContinue = 0,    // Continue previous numbering
        txNumberingFormat = 1,      // Numbering format
        txNumberingFormatChar = 2,  // Numbering format character
        txNumberingLevel = 3,       // The nesting level that is addressed
        txNumberingPos = 4,         // Number position
        txNumberingPostChar = 5,    // The character that follows the number
        txNumberingPreChar = 6,     // The character that precedes the number
        txNumberingReStart = 7,     // Restart numbering
        txNumberingStart = 8,       // Starting value for the list
        txNumberingTextPos = 9,     // Text position
        txNumberingPostText = 10,     // The text that follows the number
        txNumberingPreText = 11      // The text that precedes the number
    }

    public enum ObjectInsertionModeConstants
    {
        txAsCharacter = 1,
        txAnchoredToParagraph = 2,
        txFixedOnPage = 3
    }

    /// <summary>
    /// PageBorder attribute constants
    /// </summary>
    public enum PageBorderAttributeConstants
    {
        txPageBorderLeftBorderWidth = 1,
        txPageBorderTopBorderWidth = 2,
        txPageBorderRightBorderWidth = 3,
        txPageBorderBottomBorderWidth = 4,
        txPageBorderLeftDistance = 5,
        txPageBorderTopDistance = 6,
        txPageBorderRightDistance = 7,
        txPageBorderBottomDistance = 8,
        txPageBorderLeftBorderColor = 9,
        txPageBorderTopBorderColor = 10,
        txPageBorderRightBorderColor = 11,
        txPageBorderBottomBorderColor = 12,
        txPageBorderOmitFirstPage = 13,
        txPageBorderFirstPageOnly = 14,
        txPageBorderSurroundHeader = 15,
        txPageBorderSurroundFooter = 16,
        txPageBorderMeasureFromText = 17
    }

    public enum PageViewStyles
    {
        txClassicColors = 0,
        txGradientColors = 1
    }

    /// <summary>
    /// Picture content constants
    /// </summary>
    public enum PictureContentConstants
    {
        pcBackground = 1,
        pcHeadersAndFooters = 2,
        pcMainText = 4,
        pcAll = 7
    }

    /// <summary>
    /// Color selection for the RulerBar
    /// </summary>
    public enum RulerBarColor
    {
        rlForeColor = 0,
        rlBackColor = 1,
        rlGradientBackColor = 2,
        rlSeparatorColorLight = 3,
        rlSeparatorColorDark = 4,
        rlRulerColor = 5
    }
    
    public enum RulerBarDirection
    {
        txHorizontal = 0,
        txVertical = 1
    }
    
    /// <summary>
    /// SectionBreak Options constants
    /// </summary>
    public enum SectionBreakKindConstants
    {
        txBeginAtNewLine = 256,
        txBeginAtNewPage = 512
    }
    
    /// <summary>
    /// Color selection for the statusbar
    /// </summary>
    public enum StatusBarColor
    {
        sbForeColor = 0,
        sbBackColor = 1,
        sbGradientBackColor = 2,
        sbFrameColor = 3
    }
    
    /// <summary>
    /// TableCell attributes
    /// </summary>
    public enum TableCellAttributeConstants
    {
        txTableCellHorizontalPos = 0,
        txTableCellHorizontalExt = 1,
        txTableCellBorderWidth = 2,
        txTableCellTextGap = 3,
        txTableCellBackColor = 4,
        txTableCellLeftBorderWidth = 5,
        txTableCellTopBorderWidth = 6,
        txTableCellRightBorderWidth = 7,
        txTableCellBottomBorderWidth = 8,
        txTableCellLeftTextGap = 9,
        txTableCellTopTextGap = 10,
        txTableCellRightTextGap = 11,
        txTableCellBottomTextGap = 12,
        txTableCellVertAlign = 13,
        txTableCellHeight = 14,
        txTableCellPageBreakAllowed = 15,
        txTableCellIsHeader = 16,
        txTableCellLeftBorderColor = 17,
        txTableCellTopBorderColor = 18,
        txTableCellRightBorderColor = 19,
        txTableCellBottomBorderColor = 20
    }
    
    /// <summary>
    /// TableCell insert constants
    /// </summary>
    public enum TableInsertConstants
    {
        txTableInsertInFront = 1,
        txTableInsertAfter = 2
    }
    
    /// <summary>
    /// Color selection for the text control
    /// </summary>
    public enum TextControlColor
    {
        txDesktopColor = 0,
        txLightShadowColor = 1,
        txDarkShadowColor = 2
    }
}
