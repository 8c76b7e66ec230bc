/*
 * Converts an import BreakMode into the matching analytics LineDelimiter value.
 */
namespace ProPresenter.DO.Analytics;

using Import;

public static class LineDelimiterExtensions
{
    /// <summary>
    /// BreakMode values not listed here, including out-of-range casts, map to Unknown instead of
    /// throwing.
    /// </summary>
    public static LineDelimiter ToLineDelimiter(this BreakMode breakMode) => breakMode switch
    {
        BreakMode.BlankLine => LineDelimiter.ParagraphBreak,
        BreakMode.NewLine => LineDelimiter.LineBreak,
        _ => LineDelimiter.Unknown,
    };
}
