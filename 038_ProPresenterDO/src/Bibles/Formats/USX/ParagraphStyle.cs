/*
 * Maps USX paragraph style codes to names for internal use. Each member's Description holds either
 * a fixed code such as p or toc1, or a pattern ending in [0-9]* for a style that takes a numeric
 * level. Unknown has no Description and is value 0, the enum's default.
 */
using System.ComponentModel;

namespace ProPresenter.DO.Bibles.Formats.USX
{
	internal enum ParagraphStyle
	{
		Unknown,

		/// <summary>
		/// Read as a regular expression, h[0-9]* fits h, h1, h2 and so on, so one member covers
		/// every numbered running header.
		/// </summary>
		[Description("h[0-9]*")]
		RunningHeader,

		/// <summary>
		/// The toc codes are fixed strings with no pattern. toc1, toc2 and toc3 each need their own
		/// member, and so do toca1 to toca3.
		/// </summary>
		[Description("toc1")]
		LongTOCText,

		[Description("toc2")]
		ShortTOCText,

		[Description("toc3")]
		BookTOC,

		[Description("toca1")]
		AltLongTOCText,

		[Description("toca2")]
		AltShortTOCText,

		[Description("toca3")]
		AltBookTOC,

		[Description("imt[0-9]*")]
		MajorTitleIntro,

		[Description("is[0-9]*")]
		SectionHeadingIntro,

		[Description("ip")]
		ParagraphIntro,

		[Description("ipi")]
		IndentedParagraphIntro,

		[Description("im")]
		FlushParagraphIntro,

		[Description("imi")]
		IndentedFlushParagraphIntro,

		[Description("ipq")]
		ParagraphIntroQuote,

		[Description("imq")]
		FlushParagraphIntroQuote,

		[Description("ipr")]
		RightAlignParagraphIntro,

		[Description("iq[0-9]*")]
		PoeticLineIntro,

		[Description("ib")]
		BlankLineIntro,

		[Description("ili[0-9]*")]
		ListItemIntro,

		[Description("iot")]
		OutlineTitleIntro,

		[Description("io[0-9]*")]
		OutlineEntryIntro,

		[Description("iex")]
		BridgeTextIntro,

		[Description("imte")]
		MajorTitleIntroEnding,

		[Description("ie")]
		IntroEnd,

		[Description("mt[0-9]*")]
		MainTitle,

		[Description("mte")]
		MainTitleEnding,

		[Description("cl")]
		ChapterLabel,

		[Description("cd")]
		ChapterDescription,

		[Description("ms[0-9]*")]
		MajorSectionHeading,

		[Description("mr")]
		MajorSectionReference,

		/// <summary>
		/// s[0-9]* fits s, s1, s2 and so on. sr, sp and sd[0-9]* are separate members with their
		/// own codes.
		/// </summary>
		[Description("s[0-9]*")]
		SectionHeading,

		[Description("sr")]
		SectionReference,

		[Description("r")]
		ParallelPassageReference,

		[Description("d")]
		DescriptiveTitle,

		[Description("sp")]
		SpeakerIdentification,

		[Description("sd[0-9]*")]
		SemanticDivision,

		[Description("p")]
		NormalParagraph,

		[Description("nb")]
		NoBreakParagraph,

		[Description("m")]
		MarginParagraph,

		[Description("po")]
		OpeningSection,

		[Description("pr")]
		RightAlignParagraph,

		[Description("cls")]
		ClosingSection,

		[Description("pmo")]
		EmbeddedTextOpening,

		[Description("pm")]
		EmbeddedText,

		[Description("pmc")]
		EmbeddedTextClosing,

		[Description("pmr")]
		EmbeddedTextRefrain,

		[Description("pi[0-9]*")]
		IndentedParagraph,

		[Description("mi")]
		FlushIndentedParagraph,

		[Description("pc")]
		CenterAlignParagraph,

		[Description("ph[0-9]*")]
		HangingIndentParagraph,

		/// <summary>
		/// q[0-9]* covers a poetic line at any numbered level, e.g. q1 or q2. qr, qc, qa, qm[0-9]*
		/// and qd have members of their own.
		/// </summary>
		[Description("q[0-9]*")]
		PoeticLine,

		[Description("qr")]
		RightAlignPoeticLine,

		[Description("qc")]
		CenterAlignPoeticLine,

		[Description("qa")]
		AcrosticHeading,

		[Description("qm[0-9]*")]
		EmbeddedTextPoeticLine,

		[Description("qd")]
		HebrewNote,

		[Description("b")]
		BlankLine,

		[Description("lh")]
		ListHeader,

		/// <summary>
		/// li[0-9]* fits li, li1, li2 and so on. lh, lf and lim[0-9]* are listed separately.
		/// </summary>
		[Description("li[0-9]*")]
		ListEntry,

		[Description("lf")]
		ListFooter,

		[Description("lim[0-9]*")]
		EmbeddedListEntry
	}
}
