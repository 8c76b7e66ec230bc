using System.Windows.Media;

namespace Pro.Text.RTF;

/// <summary>
/// Constants related to the MS-RTF specification and implementation by MS Word; see Microsoft Open Specifications section 2.3.8.
/// </summary>
/// <see href="https://learn.microsoft.com/en-us/openspecs/office_standards/ms-oi29500/830383c2-6854-4445-87b1-a4e1f3401691"/>
public static class Constants
{
	/// <summary>
	/// The scale by which <see href="https://learn.microsoft.com/en-us/openspecs/office_standards/ms-oi29500/6394eba8-7bf8-4761-9b9c-b526a6bce97d">Half-points</see> are stored in an RTF document.
	/// For example, <c>\fs24</c> represents a font size of <c>12</c> points.
	/// </summary>
	public const int HalfPointMultiplier = 2;
	/// <summary>
	/// The scale by which <see href="https://learn.microsoft.com/en-us/openspecs/office_standards/ms-oi29500/c4927b62-042d-4f54-98f3-d71a7428ec02">quarter-points</see> are stored in an RTF document.
	/// </summary>
	public const int QuarterPointMultiplier = 4;
	/// <summary>
	/// The scale by which <see href="https://learn.microsoft.com/en-us/openspecs/office_standards/ms-oi29500/6cfcaceb-7bea-4dbe-a68c-e742475a9a4d">twips</see> are stored in an RTF document.
	/// For example, <c>\sb240</c> represents 12 points.
	/// </summary>
	public const int TwipMultiplier = 20;
	/// <summary>
	/// The scale by which <see href="https://learn.microsoft.com/en-us/openspecs/office_standards/ms-oi29500/a4e71b86-df2a-4ce0-9a64-6dec08c90455">milli-points</see> are stored in an RTF document.
	/// </summary>
	public const int MilliPointMultiplier = 1000;
	/// <summary>
	/// The scale by which <see href="https://learn.microsoft.com/en-us/openspecs/office_standards/ms-oi29500/cd72b68a-b017-4d8e-9b28-1680b859c512">expanded colors</see> are stored in an RTF document.
	/// </summary>
	public const int ExpandedColorMultiplier = 100_000;
	/// <summary>
	/// The default line spacing, in <see href="https://learn.microsoft.com/en-us/openspecs/office_standards/ms-oi29500/322e6da1-2a58-4756-9225-1f21316ff7f0">points</see>, in an RTF document. For example, by default MS Word formats line spacing as <c>\sl240\slmult1</c>.
	/// </summary>
	public const double SingleLineSpacing = 12;

	/// <summary>
	/// The default paragraph settings for an imported RTF document.
	/// </summary>
	/// <remarks>Left aligned, single relative line spacing and no indents or spacing.</remarks>
	public static readonly ParagraphSettings DefaultParagraphSettings = new(
		ParagraphAlignment.Left, LineSpacingMode.Relative, 1,
		0, 0, 0, 0, 0, 0);

	/// <summary>
	/// The default run settings for an imported RTF document.
	/// </summary>
	/// <remarks>
	/// <list type="bullet">
	///		<item><see href="https://learn.microsoft.com/en-us/openspecs/office_standards/ms-oi29500/12e2fdc5-1f43-4fb5-86ea-fd1fc99607d1">The default 12 point font size is <c>24</c> half points.</see></item>
	///		<item>The default text color is black.</item>
	///	</list>
	/// </remarks>
	public static readonly RunSettings DefaultRunSettings = new(RunSettings.DefaultFont, 12, default, new SolidTextFill(Colors.Black), default, Colors.Black);
}
