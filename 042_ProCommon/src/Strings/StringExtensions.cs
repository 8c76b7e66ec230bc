using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Pro.Common.Strings;

public static class StringExtensions
{
    /// <summary>
    /// Whether the text is one plain e-mail address (name@domain, no display name). Null or blank
    /// text passes only when <paramref name="allowEmpty"/> is set.
    /// </summary>
    public static bool IsValidEmail(this string? text, bool allowEmpty = true)
    {
        if (string.IsNullOrWhiteSpace(text))
            return allowEmpty;
        var trimmed = text.Trim();
        return System.Net.Mail.MailAddress.TryCreate(trimmed, out var address) && address.Address == trimmed;
    }

    /// <summary>Whether the text is an absolute http or https address.</summary>
    public static bool IsValidWebUrl(this string? text)
        => Uri.TryCreate(text?.Trim(), UriKind.Absolute, out var uri)
           && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);

    /// <summary>Ordinal comparison ignoring case; two nulls are equal.</summary>
    public static bool AreEqualIgnoreCase(this string? text, string? other)
        => string.Equals(text, other, StringComparison.OrdinalIgnoreCase);

    /// <summary>The space characters that do not allow a line break.</summary>
    public static readonly char[] NonBreakingSpaces = ['\u00A0', '\u2007', '\u202F', '\u2060', '\uFEFF'];

    /// <summary>
    /// The name itself when no item uses it, else the name with the lowest number from 2 up
    /// appended ("Name 2", "Name 3", ...) that no item uses.
    /// </summary>
    public static string DuplicateName<T>(this string name, IEnumerable<T> items, Func<T, string> nameOf, bool ignoreCase = false)
    {
        var used = new HashSet<string>(items.Select(nameOf).Where(n => n is not null),
            ignoreCase ? StringComparer.OrdinalIgnoreCase : StringComparer.Ordinal);
        if (!used.Contains(name))
            return name;
        int number = 2;
        while (used.Contains($"{name} {number}"))
            number++;
        return $"{name} {number}";
    }

    /// <summary>
    /// The code point (UTF-32) positions of the characters stored as surrogate pairs, i.e. where
    /// a UTF-32 index falls one UTF-16 char further for each such position before it.
    /// </summary>
    public static IEnumerable<int> GetUTF32Indices(this string text)
    {
        int codePoint = 0;
        for (int i = 0; i < text.Length; i++, codePoint++)
        {
            if (char.IsHighSurrogate(text[i]) && i + 1 < text.Length && char.IsLowSurrogate(text[i + 1]))
            {
                yield return codePoint;
                i++;
            }
        }
    }

    /// <summary>The text from <paramref name="start"/> up to and including <paramref name="end"/>.</summary>
    public static string SubstringRange(this string text, int start, int end) => text.Substring(start, end - start + 1);

    /// <summary>The start index of every occurrence of <paramref name="value"/> in the text, overlapping ones included.</summary>
    public static IEnumerable<int> AllIndicesOf(this string text, string value, StringComparison comparison)
    {
        if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(value))
            yield break;
        for (int index = text.IndexOf(value, comparison); index >= 0; index = text.IndexOf(value, index + 1, comparison))
            yield return index;
    }

    /// <summary>The text before its first line break, at most <paramref name="maxLength"/> characters.</summary>
    public static string TruncateAtNewLine(this string text, int maxLength)
    {
        int lineBreak = text.IndexOfAny(['\r', '\n']);
        return text.Substring(0, Math.Min(lineBreak < 0 ? text.Length : lineBreak, maxLength));
    }

    /// <summary>The text's characters in reverse order ("abc" gives "cba").</summary>
    public static string Inverse(this string text)
    {
        var chars = text.ToCharArray();
        Array.Reverse(chars);
        return new string(chars);
    }

    /// <summary>The Unicode code points of the text (a surrogate pair gives one).</summary>
    public static IEnumerable<uint> ToCodepoints(this string text) => text.EnumerateRunes().Select(rune => (uint)rune.Value);

    /// <summary>The text with accents and other combining marks taken off ("Ésaïe" gives "Esaie").</summary>
    public static string FoldDiacritics(this string text)
    {
        var kept = text.Normalize(NormalizationForm.FormD)
            .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark);
        return new string(kept.ToArray()).Normalize(NormalizationForm.FormC);
    }

    /// <summary>A whole-text regular expression for a wildcard pattern: * is any run of characters, ? any one.</summary>
    public static string ToWildCardRegex(this string pattern) =>
        "^" + Regex.Escape(pattern).Replace(@"\*", ".*").Replace(@"\?", ".") + "$";

    /// <summary>Whether <paramref name="pattern"/> is a valid regular expression; <paramref name="regex"/> is it, or null.</summary>
    public static bool IsValidRegex(this string pattern, out Regex? regex,
        RegexOptions options = RegexOptions.None)
    {
        try
        {
            regex = new Regex(pattern, options);
            return true;
        }
        catch (ArgumentException)
        {
            regex = null;
            return false;
        }
    }
}
