namespace Pro.Common.Strings;

/// <summary>
/// Line-break rules beyond spaces: characters after which a word may wrap, and the CJK rules under
/// which a line may break between two characters unless the second may not start a line.
/// </summary>
public static class CjkLineBreaking
{
    /// <summary>Hyphens, dashes, the slash and the zero-width space.</summary>
    public static readonly char[] AdditionalCharactersAllowingBreak = ['-', '\u2010', '\u2013', '\u2014', '/', '\u200B'];

    /// <summary>Closing marks, small kana and iteration marks that may not begin a line.</summary>
    private const string NonStarters =
        ")]}\u3001\u3002\uFF0C\uFF0E\uFF01\uFF1F\uFF1A\uFF1B\uFF09\uFF3D\uFF5D\u300D\u300F\u3011\u3009\u300B\u3015\u3017\u3019" +
        "\u3041\u3043\u3045\u3047\u3049\u3063\u3083\u3085\u3087\u308E\u3095\u3096" +
        "\u30A1\u30A3\u30A5\u30A7\u30A9\u30C3\u30E3\u30E5\u30E7\u30EE\u30F5\u30F6\u30FC\u30FB" +
        "\u309D\u309E\u30FD\u30FE\u3005\u301C";

    /// <summary>
    /// Whether the character is CJK text that wraps between any two characters: ideographs, kana,
    /// CJK punctuation and full-width forms.
    /// </summary>
    public static bool AllowsLineBreakBetweenCjk(this char c) =>
        c is >= '\u2E80' and <= '\u2FDF'   // radicals
        or >= '\u3000' and <= '\u30FF'      // CJK punctuation, hiragana, katakana
        or >= '\u3100' and <= '\u31FF'      // bopomofo, katakana extensions
        or >= '\u3400' and <= '\u4DBF'      // ideographs extension A
        or >= '\u4E00' and <= '\u9FFF'      // unified ideographs
        or >= '\uF900' and <= '\uFAFF'      // compatibility ideographs
        or >= '\uFF00' and <= '\uFFEF';     // full-width and half-width forms

    public static bool IsCjkLineBreakNonStarter(this char c) => NonStarters.Contains(c);
}
