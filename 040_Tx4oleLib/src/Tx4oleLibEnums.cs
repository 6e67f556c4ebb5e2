/*
 * Named integer codes for a text control's properties, colors, load/save attributes and table and
 * page layout. Members that are powers of two can be combined with bitwise OR, while the rest are
 * plain indices where each number picks exactly one setting. The numbers themselves are what the
 * code relies on, not the member names or their order. Changing a value changes what every caller
 * that passes that code receives.
 */
using Tx4oleLib;

namespace Tx4oleLib
{
	/// <summary>
	/// No values are written here, so the compiler numbers the members from 0 in listed order:
	/// txFlat is 0 and txColorScheme is 3. Inserting or reordering members would therefore shift
	/// every later code.
	/// </summary>
	public enum AppearanceStyles
	{
		txFlat,
		tx3D,
		txXP,
		txColorScheme,
	}

	public enum BulletConstants
	{
		txBulletChar = 0,
		txBulletFormatChar = 1,
		txBulletLevel = 2,
		txBulletPos = 3,
		txBulletSize = 4,
		txBulletTextPos = 5,
	}

	/// <summary>
	/// Each member indexes one color slot, numbered 0 through 15 with no gaps.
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
		bbButtonFrameColor = 15,
	}

	/// <summary>
	/// Each member is a distinct power of two, so members can be ORed together; for example,
	/// txSpace | txTab is 3. txAll is 1023, the sum of all ten flags from 1 to 512, so ANDing it
	/// with any single member returns that member.
	/// </summary>
	public enum ControlCharConstants
	{
		txSpace = 1,
		txTab = 2,
		txParagraph = 4,
		txLineBreak = 8,
		txObjectAnchor = 16,
		txPageBreak = 32,
		txSectionBreak = 64,
		txHyphen = 128,
		txNonBreakingSpace = 256,
		txTableCellEnd = 512,
		txAll = 1023,
	}

	public enum FieldInputPositionConstants
	{
		txInsideField = 1,
		txOutsideField = 2,
		txInsideNextField = 3,
	}

	public enum FieldTypeConstants
	{
		txFieldStandard = 0,
		txFieldExternalLink = 1,
		txFieldInternalLink = 2,
		txFieldPageNumber = 3,
		txFieldLinkTarget = 4,
		txFieldHighlight = 5,
		txFieldTopic = 6,
		txFieldMSWord = 7,
		txFieldHighEdit = 8,
		txFieldAllPages = 9,
	}

	/// <summary>
	/// These are bit flags as well. No member has the value 32 or 64, so the next member after
	/// txMainText (16) is txEvenHeader at 128.
	/// </summary>
	public enum HeaderFooterConstants
	{
		txHeader = 1,
		txFirstHeader = 2,
		txFooter = 4,
		txFirstFooter = 8,
		txMainText = 16,
		txEvenHeader = 128,
		txEvenFooter = 256,
	}

	/// <summary>
	/// Each style is its own bit from 1 to 16, so several styles can be combined in one value.
	/// </summary>
	public enum HeaderFooterStyleConstants
	{
		txMouseClick = 1,
		txNoDblClk = 2,
		txSolidFrame = 4,
		txUnframed = 8,
		txDividingLine = 16,
	}

	/// <summary>
	/// The flags start at 1 and no member is 0, so an unassigned variable of this type, which
	/// defaults to 0, matches no named value.
	/// </summary>
	public enum ListTypeConstants
	{
		txListNone = 1,
		txListBulleted = 2,
		txListNumbered = 4,
		txListStructured = 8,
	}

	/// <summary>
	/// The codes run from 0 to 22, then from 28 to 40, then from 50 to 52. The values 23 to 27 and
	/// 41 to 49 have no member, so code that loops over or casts these integers cannot assume one
	/// continuous range.
	/// </summary>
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
		txUnderlineLinks = 52,

	}

	public enum NumberingConstants
	{
		txNumberingContinue = 0,
		txNumberingFormat = 1,
		txNumberingFormatChar = 2,
		txNumberingLevel = 3,
		txNumberingPos = 4,
		txNumberingPostChar = 5,
		txNumberingPreChar = 6,
		txNumberingReStart = 7,
		txNumberingStart = 8,
		txNumberingTextPos = 9,
		txNumberingPostText = 10,
		txNumberingPreText = 11,
	}

	public enum ObjectInsertionModeConstants
	{
		txAsCharacter = 1,
		txAnchoredToParagraph = 2,
		txFixedOnPage = 3,
	}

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
		txPageBorderMeasureFromText = 17,
	}

	public enum PageViewStyles
	{
		txClassicColors,
		txGradientColors,
	}

	/// <summary>
	/// pcAll is 7, the OR of pcBackground (1), pcHeadersAndFooters (2) and pcMainText (4).
	/// </summary>
	public enum PictureContentConstants
	{
		pcBackground = 1,
		pcHeadersAndFooters = 2,
		pcMainText = 4,
		pcAll = 7,
	}

	public enum RulerBarColor
	{
		rlForeColor,
		rlBackColor,
		rlGradientBackColor,
		rlSeparatorColorLight,
		rlSeparatorColorDark,
		rlRulerColor,
	}

	public enum RulerBarDirection
	{
		txHorizontal = 0,
		txVertical = 1,
	}

	public enum SectionBreakKindConstants
	{
		/// <summary>
		/// Both kinds are large single bits and neither is 0, so the default value of this type is
		/// not a named kind.
		/// </summary>
		txBeginAtNewLine = 256,
		txBeginAtNewPage = 512,
	}

	public enum StatusBarAppearanceStyles
	{
		sbFlat,
		sb3D,
		sbXP,
		sbColorScheme,
		sbVerticalColorScheme,
	}

	public enum StatusBarColor
	{
		sbForeColor,
		sbBackColor,
		sbGradientBackColor,
		sbFrameColor,
		sbBackColorTop,
		sbBackColorMiddle,
		sbBackColorBottom,
		sbSeparatorColorLight,
		sbSeparatorColorDark,
	}

	/// <summary>
	/// The members are not listed in numeric order: txTableCellTextGap (3) and txTableCellBackColor
	/// (4) come after the border widths 5 to 8. Each member's meaning is set by its number, not by
	/// where it appears in the list.
	/// </summary>
	public enum TableCellAttributeConstants
	{
		txTableCellHorizontalPos = 0,
		txTableCellHorizontalExt = 1,
		txTableCellBorderWidth = 2,
		txTableCellLeftBorderWidth = 5,
		txTableCellTopBorderWidth = 6,
		txTableCellRightBorderWidth = 7,
		txTableCellBottomBorderWidth = 8,
		txTableCellTextGap = 3,
		txTableCellBackColor = 4,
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
		txTableCellBottomBorderColor = 20,
	}

	public enum TableInsertConstants
	{
		txTableInsertInFront = 1,
		txTableInsertAfter = 2,
	}

	public enum TextControlColor
	{
		txDesktopColor = 0,
		txLightShadowColor = 1,
		txDarkShadowColor = 2,
		txHeaderFooterLineColor = 3,
		txHeaderFooterLabelColor = 4,
	}

	/// <summary>
	/// Values 1 to 3 name moves toward the top and values 4 to 6 name moves toward the bottom, in
	/// that listed order.
	/// </summary>
	public enum ZOrderConstants
	{
		txZOrderTopMost = 1,
		txZOrderTop = 2,
		txZOrderUp = 3,
		txZOrderBottomMost = 4,
		txZOrderBottom = 5,
		txZOrderDown = 6,
	}
}
