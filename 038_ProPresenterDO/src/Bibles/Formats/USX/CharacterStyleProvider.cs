/*
 * Maps a USX style attribute string to a CharacterStyle by testing it against one anchored regular
 * expression per enum value. The static constructor builds the patterns once and every ParseStyle
 * call reuses them. Input that is empty or matches no pattern yields CharacterStyle.Unknown.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Pro.Common.Collections;
using Pro.Common.Nullability;
using Pro.Common.Utility;


namespace ProPresenter.DO.Bibles.Formats.USX;

internal static class CharacterStyleProvider
{
    private static readonly CharacterStyleInfo[] _styleInfo;

    static CharacterStyleProvider()
    {
        // Unknown gets no pattern, so it can only come back as the fallback result.
        _styleInfo = Enum.GetValues<CharacterStyle>()
                         .Except([CharacterStyle.Unknown])
                         .Select(s => new CharacterStyleInfo(s))
                         .ToArray();
    }

    public static CharacterStyle ParseStyle(String? style)
    {
        if (style.NullableIsNullOrEmpty()) return CharacterStyle.Unknown;

        // The first matching pattern wins, in the order Enum.GetValues lists the values.
        return _styleInfo.FirstOrDefault(i => i.MatchRegex.IsMatch(style))?.Style ?? CharacterStyle.Unknown;
    }

    private class CharacterStyleInfo
    {
        public Regex MatchRegex { get; }
        public CharacterStyle Style { get; }

        public CharacterStyleInfo(CharacterStyle style)
        {
            // The description text is used as a pattern as it stands, not escaped, and the anchors
            // make it match only the whole input.
            MatchRegex = new Regex("^" + style.GetEnumDescription() + "$", RegexOptions.Compiled);
            Style = style;
        }
    }
}
