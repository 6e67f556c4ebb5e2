using System;

namespace Zentevik.GALNENIA.SmIa.Editor.TextInterface
{
	/// <summary>
	/// Types of the areas of a text document. Bitwise: a filter holds several types, and an area matches a filter
	/// when <c>(Type &amp; filter) == Type</c>.
	/// </summary>
	/// <remarks>
	/// The editors call each type by several names; they all stand for one value. The canonical name is declared
	/// last in its group: it is the one <c>ToString()</c> gives, which is written into the IA meta data.
	/// </remarks>
	[Flags]
	public enum AreaType
	{
		AREA_NONE = 0,

		DICTATION = 1, DictationArea = 1, TerTextArea = 1, IA_TYPE_DICTATION = 1, dictation = 1, SA = 1,
		Dictation = 1,

		AUTOTEXT = 2, AutotextArea = 2, TerAutotextArea = 2, HYPERTEXT = 2, smAreaSpeechRelatedAutoText = 2, DA = 2,
		Autotext = 2,

		JUMPPOINT = 4, JumpPointArea = 4, TerJumpPointArea = 4, smAreaJumpPoint = 4, JP = 4,
		JumpPoint = 4,

		BITMAP = 8, BitmapArea = 8, bitmap = 8, BF = 8,
		Bitmap = 8,

		HYBRID = 16, HybridArea = 16, TerHybridArea = 16, region = 16, HA = 16,
		Hybrid = 16,

		/// <summary>autotext that is not related to speech</summary>
		smAreaAutoText = 32, NM = 32,
		NonAudioImportant = 32,

		CommandDependent = 64,
		Command = 128,
		TOC = 256,
		PF = 512,

		ALL_TYPES = 1023, AllAreas = 1023,
		All = 1023
	}
}
