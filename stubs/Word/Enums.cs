// Stand-in for Word, the host program that 017 automates through COM (namespaces MsWord9 and Office). Word can't be
// had here: this is a plain in-memory document with only the members 017 calls, not a word processor. The values
// of these enumerations are the stand-in's own. See README.md, "Stand-ins (stubs/)".

namespace MsWord9
{
	public enum WdStoryType
	{
		wdMainTextStory = 1,
		wdPrimaryHeaderStory,
		wdFirstPageHeaderStory,
		wdEvenPagesHeaderStory,
		wdPrimaryFooterStory,
		wdFirstPageFooterStory,
		wdEvenPagesFooterStory
	}

	/// <summary>the views of the stories, in the order of <see cref="WdStoryType"/></summary>
	public enum WdSeekView
	{
		wdSeekMainDocument = 1,
		wdSeekPrimaryHeader,
		wdSeekFirstPageHeader,
		wdSeekEvenPagesHeader,
		wdSeekPrimaryFooter,
		wdSeekFirstPageFooter,
		wdSeekEvenPagesFooter
	}

	public enum WdViewType
	{
		wdPrintView = 1
	}

	public enum WdUnits
	{
		wdCharacter = 1,
		wdWord,
		wdStory
	}

	public enum WdCollapseDirection
	{
		wdCollapseStart = 1,
		wdCollapseEnd
	}

	/// <summary>highlight and text colours by index (0: none); RTF carries them by the same index</summary>
	public enum WdColorIndex
	{
		wdAuto = 0,
		wdNoHighlight = 0,
		wdGreen = 1
	}

	public enum WdColor
	{
		wdColorAutomatic = -1
	}

	public enum WdUnderline
	{
		wdUnderlineNone = 0,
		wdUnderlineSingle = 1
	}

	public enum WdAnimation
	{
		wdAnimationNone = 0
	}

	/// <summary>field types by the keyword that starts the field code</summary>
	public enum WdFieldType
	{
		wdFieldEmpty = 0,
		wdFieldSet,
		wdFieldDocVariable,
		wdFieldAddin
	}

	public enum WdSaveFormat
	{
		wdFormatDocument = 0
	}

	public enum WdInformation
	{
		wdWithInTable = 1
	}
}
