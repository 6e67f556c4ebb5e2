/*
 * Numeric enums whose values are passed to and read back from the text-control COM library. In
 * this document, BulletConstants and NumberingConstants choose which attribute IStyle's
 * BulletAttribute and NumberingAttribute properties read or write. Every member has an explicit
 * value, so the other side sees the number, not the declaration order.
 */
namespace Tx4oleLib
{
    public enum AppearanceStyles
    {
        txFlat = 0,
        tx3D = 1,
        txXP = 2,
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

    public enum FieldTypeConstants
    {
        txFieldStandard = 0,
        txFieldExternalLink = 1,
        txFieldInternalLink = 2,
        txFieldPageNumber = 3,
        txFieldLinkTarget = 4,
        txFieldHighlight = 5,
        txFieldTopic = 6,
    }

    public enum HeaderFooterConstants
    {
        /// <summary>
        /// Values are distinct powers of two, so they can be OR-ed together. For example, txHeader
        /// | txFooter is 1 | 4 = 5, and each part can be recovered by testing its bit.
        /// </summary>
        txHeader = 1,
        txFirstHeader = 2,
        txFooter = 4,
        txFirstFooter = 8,
        txMainText = 16,
    }

    public enum HeaderFooterStyleConstants
    {
        txMouseClick = 1,
        txNoDblClk = 2,
        txSolidFrame = 4,
        txUnframed = 8,
    }

    public enum ListTypeConstants
    {
        /// <summary>
        /// These are also powers of two (1, 2, 4) rather than 0-based, so no member equals 0 and
        /// combinations stay separable.
        /// </summary>
        txListNone = 1,
        txListBulleted = 2,
        txListNumbered = 4,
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
        /// <summary>
        /// Numbering jumps from 14 to 28 here and later from 40 to 50. Keep these fixed values as
        /// they are, because renumbering or filling the gaps changes which attribute an existing
        /// number names.
        /// </summary>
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
    }
}
