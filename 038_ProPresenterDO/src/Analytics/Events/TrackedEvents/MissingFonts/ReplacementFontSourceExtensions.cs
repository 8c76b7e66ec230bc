/*
 * Converts between ReplacementFontSource and MissingFontContext in both directions. Import maps to
 * Import, while Banner and Standalone pair up despite their differing names, and any other value
 * throws ArgumentOutOfRangeException.
 */
using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO.Import;

namespace ProPresenter.DO.Analytics.Events.TrackedEvents.MissingFonts;

/// <summary>
/// The attribute lists Banner and Standalone as unmatched names, which are the two values these
/// methods pair with each other by hand.
/// </summary>
[MapEnum(typeof(ReplacementFontSource), typeof(MissingFontContext), SourceToDestinationMethodName = "ReplacementFontSourceToMissingFontDestination", DestinationToSourceMethodName = "MissingFontDestinationToReplacementFontSource", UnmatchedSourceNames = [nameof(ReplacementFontSource.Banner)], UnmatchedDestinationNames = [nameof(MissingFontContext.Standalone)])]
public static class ReplacementFontSourceExtensions
{
    /// <summary>
    /// Example: Banner returns Standalone; an undefined number cast to ReplacementFontSource
    /// reaches the discard arm and throws.
    /// </summary>
    public static MissingFontContext ReplacementFontSourceToMissingFontDestination(this ReplacementFontSource source) => source switch
    {
        ReplacementFontSource.Import => MissingFontContext.Import,
        ReplacementFontSource.Banner => MissingFontContext.Standalone,
        _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
    };

    /// <summary>
    /// Inverse of the method above, so converting a handled value one way and back returns the
    /// value you started with.
    /// </summary>
    public static ReplacementFontSource MissingFontDestinationToReplacementFontSource(this MissingFontContext source) => source switch
    {
        MissingFontContext.Import => ReplacementFontSource.Import,
        MissingFontContext.Standalone => ReplacementFontSource.Banner,
        _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
    };
}
