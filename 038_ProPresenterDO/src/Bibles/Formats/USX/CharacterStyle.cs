/*
 * Maps USX character style codes, held in each member's Description, to readable member names.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Bibles.Formats.USX
{
	public enum CharacterStyle
	{
		/// <summary>
		/// Unknown is first, so it has the value 0 and is what default(CharacterStyle) gives. It
		/// has no Description.
		/// </summary>
		Unknown,

		[Description("add")]
		TranslatorAddition,

		[Description("bk")]
		BookTitle,

		[Description("dc")]
		DeuterocanonicalAddition,

		[Description("ior")]
		IntroOutlineReference,

		[Description("iqt")]
		IntroQuote,

		[Description("k")]
		Keyword,

		[Description("litl")]
		ListEntryTotal,

		[Description("nd")]
		DeityName,

		[Description("ord")]
		OrdinalNumberEnding,

		[Description("pn")]
		ProperName,

		[Description("png")]
		GeographicProperName,

		[Description("qac")]
		AcrosticLetter,

		[Description("qs")]
		Selah,

		[Description("qt")]
		QuotedText,

		[Description("rq")]
		InlineQuotation,

		[Description("sig")]
		Signature,

		[Description("sls")]
		SecondaryLanguage,

		[Description("tl")]
		Transliterated,

		[Description("wj")]
		WordsOfJesus,

		[Description("em")]
		Emphasis,

		[Description("bd")]
		Bold,

		[Description("bdit")]
		BoldItalic,

		[Description("it")]
		Italic,

		[Description("no")]
		Normal,

		[Description("sc")]
		SmallCaps,

		[Description("sup")]
		Superscript,

		[Description("rb")]
		RubyGloss,

		[Description("pro")]
		PronunciationInfo,

		[Description("w")]
		Wordlist,

		[Description("wg")]
		GreekWord,

		[Description("wh")]
		HebrewWord,

		[Description("wa")]
		AramaicWord,

		[Description("lik")]
		ListEntryKey,

		/// <summary>
		/// liv[0-9]* is a pattern rather than a literal code. Read as a regular expression, it fits
		/// liv, liv1, liv2 and so on. The nearby lik is a fixed code.
		/// </summary>
		[Description("liv[0-9]*")]
		ListEntryValue,

		[Description("jmp")]
		JumpLink,
	}
}
