/*
 * Turns a strings file into key/value pairs. Read pulls tokens through NextToken, which shares one
 * position with it by ref. Each token is either an unescaped quoted string or a single punctuation
 * character.
 */
using System.IO;
using System.Text;

namespace Pro.Common.Utility;

/// <summary>
/// Reads a Cocoa ".strings" table: <c>"key" = "value";</c> entries with /* */ and // comments and
/// backslash escapes (\" \\ \n \t \r \Uxxxx).
/// </summary>
public static class CocoaStringsReader
{
    /// <summary>
    /// As an iterator, this reads the file only when enumeration starts, and any FormatException is
    /// also thrown at that point.
    /// </summary>
    public static IEnumerable<(string Key, string Value)> Read(string file)
    {
        var text = File.ReadAllText(file);
        var i = 0;
        while (NextToken(text, ref i) is { } key)
        {
            if (NextToken(text, ref i) != "=" || NextToken(text, ref i) is not { } value)
            {
                throw new FormatException($"Malformed entry for \"{key}\" in {file}");
            }
            // The token after the value is read and its content ignored.
            NextToken(text, ref i); // the closing ';'
            yield return (key, value);
        }
    }

    /// <summary>The next quoted string (unescaped), or "=" / ";", or null at the end.</summary>
    private static string? NextToken(string text, ref int i)
    {
        while (i < text.Length)
        {
            if (char.IsWhiteSpace(text[i]))
                i++;
            else if (string.CompareOrdinal(text, i, "/*", 0, 2) == 0)
                i = text.IndexOf("*/", i + 2, StringComparison.Ordinal) is var end and >= 0 ? end + 2 : text.Length;
            else if (string.CompareOrdinal(text, i, "//", 0, 2) == 0)
                i = text.IndexOf('\n', i) is var end and >= 0 ? end + 1 : text.Length;
            else
                break;
        }
        if (i >= text.Length)
            return null;
        if (text[i] != '"')
            return text[i++].ToString();
        var result = new StringBuilder();
        for (i++; i < text.Length && text[i] != '"'; i++)
        {
            // A backslash as the very last character is kept literally.
            if (text[i] != '\\' || i + 1 >= text.Length)
            {
                result.Append(text[i]);
                continue;
            }
            switch (text[++i])
            {
                case 'n': result.Append('\n'); break;
                case 't': result.Append('\t'); break;
                case 'r': result.Append('\r'); break;
                case 'U' or 'u':
                    // The next four characters are parsed as hex to one UTF-16 unit, so "\U00E9"
                    // gives 'é'. The loop's i++ then steps past them.
                    result.Append((char)Convert.ToInt32(text.Substring(i + 1, 4), 16));
                    i += 4;
                    break;
                // Any other escaped character stands for itself, so \" gives a quote and \\ gives
                // one backslash.
                default: result.Append(text[i]); break;
            }
        }
        // Steps past the closing quote, or past the end if the string was never closed.
        i++;
        return result.ToString();
    }
}
