/*
 * Maps a USX note style string to a NoteStyle by testing it against one anchored regular
 * expression per enum value, built once in the static constructor. Input that is empty or matches
 * no pattern yields NoteStyle.Unknown.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Pro.Common.Collections;
using Pro.Common.Nullability;
using Pro.Common.Utility;


namespace ProPresenter.DO.Bibles.Formats.USX;

internal static class NoteStyleProvider
{
    private static readonly NoteStyleInfo[] _styleInfo;

    static NoteStyleProvider()
    {
        // Unknown is left out, so it is reached only as the fallback.
        _styleInfo = Enum.GetValues<NoteStyle>()
                         .Except([NoteStyle.Unknown])
                         .Select(s => new NoteStyleInfo(s))
                         .ToArray();
    }

    public static NoteStyle ParseStyle(String? style)
    {
        if (style.NullableIsNullOrEmpty()) return NoteStyle.Unknown;

        // The first matching pattern wins, in Enum.GetValues order.
        return _styleInfo.FirstOrDefault(i => i.MatchRegex.IsMatch(style))?.Style ?? NoteStyle.Unknown;
    }

    private class NoteStyleInfo
    {
        public Regex MatchRegex { get; }
        public NoteStyle Style { get; }

        public NoteStyleInfo(NoteStyle style)
        {
            // The description is used as a pattern as it stands, and the anchors require it to
            // cover the whole input.
            MatchRegex = new Regex("^" + style.GetEnumDescription() + "$", RegexOptions.Compiled);
            Style = style;
        }
    }
}
