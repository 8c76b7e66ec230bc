
/*
 * Converts an escaped string value containing printf-style specifiers into a .NET composite format
 * string, with flags recording whether the previous character opened an escape or a format
 * specifier. It returns the converted text and the number of parameters, which is the highest
 * placeholder index plus one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Pro.Localization;

public static class CocoaStringsValue
{
    /// <summary>
    /// Both the \r and \n escapes expand to this.
    /// </summary>
    const string NewLine = "\r\n";

    public static (string value, int count) Unescape(string raw)
    {
        const char escape = '\\';
        const char format = '%';
        var result = new StringBuilder(raw.Length);

        var parameterCount = 0;
        var isEscaping = false;
        var isNewLine = false;
        var skipNewLine = false;
        var isFormatting = false;
        var head = 0;
        var number = 0;
        int? argumentIndex = null;
        foreach (var current in raw)
        {
            if (isEscaping)
            {
                switch (current)
                {
                    case 'r':
                        skipNewLine = true;
                        result.Append(NewLine);
                        break;
                    case 'n':
                        if (!isNewLine)
                        {
                            result.Append(NewLine);
                        }
                        break;
                    // These pass through literally; any other escaped character is dropped with
                    // its backslash.
                    case '"' or '%' or '\'' or '\\':
                        result.Append(current);
                        break;
                }
                isEscaping = false;
            }
            else if (isFormatting)
            {
                var done = false;
                switch (current)
                {
                    // Digits accumulate a number that becomes an argument position if '$' follows
                    // and is otherwise ignored.
                    case >= '0' and <= '9':
                        number = number * 10 + (current - '0');
                        break;
                    case '@' or 'd' or 'i' or 'f' or 's' or 'u' or 'x' or 'X' or 'c':
                        // Positions are 1-based, so %2$@ %1$@ gives {1} {0} and count 2; without
                        // '$' the counter head supplies and advances the index.
                        var argument = argumentIndex.HasValue ? argumentIndex.Value - 1 : head++;
                        result.Append($"{{{argument}}}");
                        parameterCount = Math.Max(parameterCount, argument + 1);
                        done = true;
                        break;
                    case '$':
                        argumentIndex = number;
                        number = 0;
                        break;
                    case '%':
                        result.Append(current);
                        done = true;
                        break;
                }
                // Unlisted characters such as 'l' or '.' leave the specifier open, so %ld or %.2f
                // become one placeholder.
                isFormatting = !done;
            }
            else
            {
                switch (current)
                {
                    case escape:
                        isEscaping = true;
                        break;
                    case format:
                        isFormatting = true;
                        number = 0;
                        argumentIndex = null;
                        break;
                    default:
                        result.Append(current);
                        break;
                }
            }

            // The flags shift only outside an escape, so isNewLine stays set across the backslash
            // after \r and \r\n produces a single CRLF.
            if (!isEscaping)
            {
                isNewLine = skipNewLine;
                skipNewLine = false;
            }
        }

        return (result.ToString(), parameterCount);
    }
}
