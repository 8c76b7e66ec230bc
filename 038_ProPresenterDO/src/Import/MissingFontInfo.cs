using Pro.Text;

namespace ProPresenter.DO.Import
{
    /// <summary>
    /// Information about a missing font and its suggested replacement.
    /// </summary>
    /// <param name="OriginalFont">The font that was missing from the system.</param>
    /// <param name="SuggestedReplacement">The suggested replacement font, or null if none found.</param>
    /// <param name="PresentationOrThemeName">The name of the presentation or theme where this font is used.</param>
    /// <param name="UsageCount">The number of times this font is used.</param>
    /// <param name="Source">Where the missing font was found.</param>
    public sealed record MissingFontInfo(
        FontInfo OriginalFont,
        FontInfo? SuggestedReplacement,
        string PresentationOrThemeName,
        int UsageCount = 1,
        MissingFontSource Source = MissingFontSource.Presentation);
}
