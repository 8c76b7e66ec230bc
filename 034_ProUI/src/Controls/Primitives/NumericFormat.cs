using System;
using System.Text.RegularExpressions;

namespace Pro.UI.Controls.Primitives;

/// <summary>
/// Describes a <see cref="NumericField{T}.FormatString"/> as either a plain standard .NET
/// numeric format (<c>"P1"</c>, <c>"F2"</c>) or a composite format with prefix and suffix
/// (<c>"X: {0}"</c>, <c>"{0:F2}%"</c>).
/// </summary>
internal readonly struct NumericFormat
{
    /// <summary>
    /// Groups are prefix, optional format after the colon, and suffix; the match timeout bounds the
    /// time spent on odd input.
    /// </summary>
    private static readonly Regex CompositeFormat = new(@"^([^{]*)\{0(?::([^}]*))?\}(.*)$",
        RegexOptions.Compiled, TimeSpan.FromMilliseconds(100));

    public string Prefix { get; }

    public string Core { get; }

    public string Suffix { get; }

    /// <summary>
    /// Flags standard percent formats, whose core starts with P or p.
    /// </summary>
    public bool IsPercent => Core.Length > 0 && (Core[0] == 'P' || Core[0] == 'p');

    private readonly string _prefixMatch;
    private readonly string _suffixMatch;

    private NumericFormat(string prefix, string core, string suffix)
    {
        Prefix = prefix;
        Core = core;
        Suffix = suffix;
        // Matching uses trimmed affixes so "X:5" is accepted as well as "X: 5".
        _prefixMatch = prefix.Trim();
        _suffixMatch = suffix.Trim();
    }

    public static NumericFormat General { get; } = new(string.Empty, string.Empty, string.Empty);

    public static NumericFormat Parse(string formatString)
    {
        if (string.IsNullOrEmpty(formatString))
        {
            return General;
        }

        var match = CompositeFormat.Match(formatString);
        if (!match.Success)
        {
            // Anything that is not a composite format is taken whole as a standard format.
            return new NumericFormat(string.Empty, formatString, string.Empty);
        }

        return new NumericFormat(match.Groups[1].Value, match.Groups[2].Value, match.Groups[3].Value);
    }

    /// <summary>
    /// Removes the format's prefix and suffix from <paramref name="text"/>, tolerating the
    /// separating space being absent and whatever case the surrounding text was typed in.
    /// </summary>
    public string StripAffixes(string text)
    {
        var stripped = text.Trim();

        // The comparison ignores case, so "x: 5" strips the prefix "X:".
        if (_prefixMatch.Length > 0 && stripped.StartsWith(_prefixMatch, StringComparison.OrdinalIgnoreCase))
        {
            stripped = stripped.Substring(_prefixMatch.Length);
        }

        if (_suffixMatch.Length > 0 && stripped.EndsWith(_suffixMatch, StringComparison.OrdinalIgnoreCase))
        {
            stripped = stripped.Substring(0, stripped.Length - _suffixMatch.Length);
        }

        // Trimmed again so spaces left between an affix and the number do not reach the parser.
        return stripped.Trim();
    }
}
