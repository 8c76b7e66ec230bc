/*
 * Maps a USX paragraph style string to a ParagraphStyle by testing it against one anchored regular
 * expression per enum value, built once in the static constructor. Null, empty or unmatched input
 * yields ParagraphStyle.Unknown.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Pro.Common.Collections;
using Pro.Common.Utility;


namespace ProPresenter.DO.Bibles.Formats.USX;

internal static class ParagraphStyleProvider
{
    private static ParagraphStyleInfo[] _styleInfo;


    static ParagraphStyleProvider()
    {
        // Unknown gets no pattern, so it is reached only as the fallback.
        _styleInfo = Enum.GetValues<ParagraphStyle>()
                         .Except([ParagraphStyle.Unknown])
                         .Select(s => new ParagraphStyleInfo(s))
                         .ToArray();
    }

    public static ParagraphStyle ParseStyle(String? style)
    {
        if (String.IsNullOrEmpty(style)) return ParagraphStyle.Unknown;

        // The first matching pattern wins, in the order Enum.GetValues lists the values.
        return _styleInfo.FirstOrDefault(i => i.MatchRegex.IsMatch(style))?.Style ?? ParagraphStyle.Unknown;
    }

    private class ParagraphStyleInfo
    {
        public Regex MatchRegex { get; }
        public ParagraphStyle Style { get; }

        public ParagraphStyleInfo(ParagraphStyle style)
        {
            // The description is used as a pattern as it stands, and the anchors make a partial
            // match fail.
            MatchRegex = new Regex("^" + style.GetEnumDescription() + "$", RegexOptions.Compiled);
            Style = style;
        }
    }
}
