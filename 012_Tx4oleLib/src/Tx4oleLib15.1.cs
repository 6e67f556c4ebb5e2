#pragma warning disable 1591

namespace Tx4oleLib
{
	
	/// <summary>
	/// Appearance attributes for text control buttons within floating panels/toolbars
	/// </summary>
	public enum AppearanceStyles 
	{
		/// <summary>
		/// Flat button style.
		/// </summary>
		txFlat =0 ,
		/// <summary>
		/// 3D button style.
		/// </summary>
		tx3D =1 ,
		/// <summary>
		/// Native Windows XP style.
		/// </summary>
		txXP =2 ,
		/// <summary>
		/// Button style is defined by the Windows color scheme.
		/// </summary>
		txColorScheme =3 ,
	}

	/// <summary>
	/// Identifiers for bullet text attributes.
	/// </summary>
	public enum BulletConstants 
	{
		/// <summary>
		/// Bullet character.
		/// </summary>
		txBulletChar =0 ,
		/// <summary>
		/// Format character of the selected numbered/bulleted list.
		/// </summary>
		txBulletFormatChar =1 ,
		/// <summary>
		/// Level of the selected numbered/bulleted list.
		/// </summary>
		txBulletLevel =2 ,
		/// <summary>
		/// Bullet position.
		/// </summary>
		txBulletPos =3 ,
		/// <summary>
		/// Relative bullet size within the line.
		/// </summary>
		txBulletSize =4 ,
		/// <summary>
		/// Text position relative to the bullet.
		/// </summary>
		txBulletTextPos =5 ,
	}

	public enum ButtonBarColor 
	{
		bbForeColor =0 ,
		bbBackColor =1 ,
		bbGradientBackColor =2 ,
		bbSeparatorColorLight =3 ,
		bbSeparatorColorDark =4 ,
		bbComboboxBackColor =5 ,
		bbButtonBackColorTop =6 ,
		bbButtonBackColorMiddle =7 ,
		bbButtonBackColorBottom =8 ,
		bbButtonHotTrackTop =9 ,
		bbButtonHotTrackBottom =10 ,
		bbButtonSelectedTop =11 ,
		bbButtonSelectedBottom =12 ,
		bbButtonPressedTop =13 ,
		bbButtonPressedBottom =14 ,
		bbButtonFrameColor =15 ,
	}

	/// <summary>
	/// Identifiers for the constants that determine the position of an input field in a document.
	/// </summary>
	public enum FieldInputPositionConstants 
	{
		txInsideField =1 ,
		txOutsideField =2 ,
		txInsideNextField =3 ,
	}

	/// <summary>
	/// Identifiers for the constants that determine the type of a <see cref="Tx4oleLib.IDisplayControl.CreateInputField">field</see>.
	/// </summary>
	public enum FieldTypeConstants 
	{
		/// <summary>
		/// Standard field.
		/// </summary>
		txFieldStandard =0 ,
		/// <summary>
		/// Reference to an external file..
		/// </summary>
		txFieldExternalLink =1 ,
		/// <summary>
		/// Hyperlink to a section of the same document.
		/// </summary>
		txFieldInternalLink =2 ,
		txFieldPageNumber =3 ,
		txFieldLinkTarget =4 ,
		/// <summary>
		/// Highlight field.
		/// </summary>
		txFieldHighlight =5 ,
		/// <summary>
		/// Topic field.
		/// </summary>
		txFieldTopic =6 ,
		/// <summary>
		/// Conversion information for fields of Microsoft Word documents.
		/// </summary>
		txFieldMSWord =7 ,
		/// <summary>
		/// &lt;:H&gt;...&lt;:H&gt;.
		/// </summary>
		txFieldHighEdit =8 ,
	}

	public enum HeaderFooterConstants 
	{
		txHeader =1 ,
		txFirstHeader =2 ,
		txFooter =4 ,
		txFirstFooter =8 ,
		txMainText =16 ,
	}

	public enum HeaderFooterStyleConstants 
	{
		txMouseClick =1 ,
		txNoDblClk =2 ,
		txSolidFrame =4 ,
		txUnframed =8 ,
	}

	public enum ListTypeConstants 
	{
		txListNone =1 ,
		txListBulleted =2 ,
		txListNumbered =4 ,
		txListStructured =8 ,
	}

	/// <summary>
	/// Identifiers for the constants that define a HTML loading and saving attributes
	/// </summary>
	public enum LoadSaveAttributeConstants 
	{
		/// <summary>
		/// Document width (MHTML save mode only).
		/// </summary>
		txDocWidth =0 ,
		/// <summary>
		/// Document height (MHTML save mode only).
		/// </summary>
		txDocHeight =1 ,
		/// <summary>
		/// Left document margin (MHTML save mode only).
		/// </summary>
		txDocLeftMargin =2 ,
		/// <summary>
		/// Top document margin (MHTML save mode only).
		/// </summary>
		txDocTopMargin =3 ,
		/// <summary>
		/// Right document margin (MHTML save mode only).
		/// </summary>
		txDocRightMargin =4 ,
		/// <summary>
		/// Bottom document margin (MHTML save mode only).
		/// </summary>
		txDocBottomMargin =5 ,
		/// <summary>
		/// Document title.
		/// </summary>
		txDocTitle =6 ,
		/// <summary>
		/// Document background color.
		/// </summary>
		txDocBkColor =7 ,
		/// <summary>
		/// An external CSS file that will be referenced when saving in HTML4 browser style.
		/// </summary>
		txCSSFile =8 ,
		/// <summary>
		/// Determines how document attributes are saved when using the HTML4 saving mode.
		/// </summary>
		txCSSSaveMode =9 ,
		/// <summary>
		/// Access permissions of PDF documents.
		/// </summary>
		txDocAccessPermissions =10 ,
		/// <summary>
		/// Master password of PDF documents.
		/// </summary>
		txMasterPassword = 11,
		/// <summary>
		/// User password of PDF documents.
		/// </summary>
		txUserPassword = 12,
		/// <summary>
		/// Image compression quality ratio (between 0 and 100).
		/// </summary>
		txImageCompressionQuality =13 ,
		/// <summary>
		/// Maximum image resolution.
		/// </summary>
		txImageMaxResolution =14 ,
		txLoadMSWordFields =15 ,
		txLoadHighEditFields =16 ,
		txMSWordFieldTypeNames =17 ,
		txImageSaveMode =18 ,
		txImageExportFormat =19 ,
		txAbsPath =28 ,
		txBasePath =29 ,
		txBaseFontSize =30 ,
		txPropFontName =31 ,
		txMonoFontName =32 ,
		txTextColor =33 ,
		txOverwriteTextColor =34 ,
		txTextBkColor =35 ,
		txOverwriteTextBkColor =36 ,
		txLoadImages =37 ,
		txEnableLinks =38 ,
		txEnableHighlights =39 ,
		txEnableTopics =40 ,
		txLinkColor =50 ,
		txOverwriteLinkColor =51 ,
		txUnderlineLinks =52 ,
	}

	/// <summary>
	/// Identifiers for numbering attributes.
	/// </summary>
	public enum NumberingConstants 
	{
		txNumberingContinue =0 ,
		/// <summary>
		/// Number format.
		/// </summary>
		txNumberingFormat =1 ,
		txNumberingFormatChar =2 ,
		txNumberingLevel =3 ,
		txNumberingPos =4 ,
		txNumberingPostChar =5 ,
		txNumberingPreChar =6 ,
		txNumberingReStart =7 ,
		txNumberingStart =8 ,
		txNumberingTextPos =9 ,
		txNumberingPostText =10 ,
		txNumberingPreText =11 ,
	}

	public enum ObjectInsertionModeConstants 
	{
		txAsCharacter =1 ,
		txAnchoredToParagraph =2 ,
		txFixedOnPage =3 ,
	}

	/// <summary>
	/// Appearance attributes for ordinary text control views
	/// </summary>
	public enum PageViewStyles 
	{
		/// <summary>
		/// Classic
		/// </summary>
		txClassicColors =0 ,
		/// <summary>
		/// Modern
		/// </summary>
		txGradientColors =1 ,
	}

	public enum RulerBarColor 
	{
		rlForeColor =0 ,
		rlBackColor =1 ,
		rlGradientBackColor =2 ,
		rlSeparatorColorLight =3 ,
		rlSeparatorColorDark =4 ,
		rlRulerColor =5 ,
	}

	public enum RulerBarDirection 
	{
		txHorizontal =0 ,
		txVertical =1 ,
	}

	public enum SectionBreakKindConstants 
	{
		txBeginAtNewLine =256 ,
		txBeginAtNewPage =512 ,
	}

	public enum StatusBarColor 
	{
		sbForeColor =0 ,
		sbBackColor =1 ,
		sbGradientBackColor =2 ,
		sbFrameColor =3 ,
	}

	/// <summary>
	/// Identifiers for table cell attributes.
	/// </summary>
	public enum TableCellAttributeConstants 
	{
		/// <summary>
		/// Horizontal position of a table cell.
		/// </summary>
		txTableCellHorizontalPos =0 ,
		txTableCellHorizontalExt =1 ,
		txTableCellBorderWidth =2 ,
		txTableCellTextGap =3 ,
		txTableCellBackColor =4 ,
		txTableCellLeftBorderWidth =5 ,
		txTableCellTopBorderWidth =6 ,
		txTableCellRightBorderWidth =7 ,
		txTableCellBottomBorderWidth =8 ,
		txTableCellLeftTextGap =9 ,
		txTableCellTopTextGap =10 ,
		txTableCellRightTextGap =11 ,
		txTableCellBottomTextGap =12 ,
		txTableCellVertAlign =13 ,
		txTableCellHeight =14 ,
		txTableCellPageBreakAllowed =15 ,
	}

	/// <summary>
	/// Table insertion constants.
	/// </summary>
	public enum TableInsertConstants 
	{
		/// <summary>
		/// Specifies whether the table is to be inserted before the cursor position.
		/// </summary>
		txTableInsertInFront =1 ,
		/// <summary>
		/// Specifies whether the table is to be inserted after the cursor position.
		/// </summary>
		txTableInsertAfter =2 ,
	}

	/// <summary>
	/// Text control color schemes.
	/// </summary>
	public enum TextControlColor 
	{
		/// <summary>
		/// Global application color.
		/// </summary>
		txDesktopColor =0 ,
		/// <summary>
		/// Bright border color.
		/// </summary>
		txLightShadowColor =1 ,
		/// <summary>
		/// Dark border color.
		/// </summary>
		txDarkShadowColor =2 ,
	}
}
