using System.Text;

namespace Pro.Common.Strings;

/// <summary>
/// The Unicode line and paragraph separators (U+2028, U+2029, NEL, VT) that text arrives with,
/// and how they become paragraph breaks ("\n" in document text). A separator next to an existing
/// paragraph break, or at the start or end of the text (horizontal whitespace between is
/// skipped), would only add an empty paragraph: it is dropped instead.
/// </summary>
public static class UnicodeLineSeparators
{
    private const char ParagraphBreak = '\n';
    private static readonly char[] Separators = ['\u2028', '\u2029', '\u0085', '\u000B'];

    public static bool IsSeparator(char c) => Array.IndexOf(Separators, c) >= 0;

    public static bool IsSeparatorOrHorizontalWhitespace(this char c) => IsSeparator(c) || c == ' ' || c == '\t';

    public static bool ContainsAny(string text) => text is not null && text.IndexOfAny(Separators) >= 0;

    /// <summary>
    /// One edit per separator in <paramref name="text"/>, last first so that applying them in order
    /// leaves the indices of the remaining edits valid: the separator is removed and, unless
    /// PreserveParagraph, a paragraph break is inserted in its place.
    /// </summary>
    public static IEnumerable<(int Index, bool PreserveParagraph)> PlanEdits(string text)
    {
        for (int i = text.Length - 1; i >= 0; i--)
        {
            if (IsSeparator(text[i]))
                yield return (i, BordersParagraph(text, i));
        }
    }

    /// <summary>
    /// The text to insert at <paramref name="index"/> of <paramref name="documentText"/>, with each
    /// separator turned into a paragraph break or dropped by the rule above, judged against the
    /// inserted text in its place in the document.
    /// </summary>
    public static string NormalizeForInsertion(string text, string documentText, int index)
    {
        if (!ContainsAny(text))
            return text;
        string combined = documentText[..index] + text + documentText[index..];
        var result = new StringBuilder(text.Length);
        for (int i = 0; i < text.Length; i++)
        {
            if (!IsSeparator(text[i]))
                result.Append(text[i]);
            else if (!BordersParagraph(combined, index + i))
                result.Append(ParagraphBreak);
        }
        return result.ToString();
    }

    private static bool BordersParagraph(string text, int index)
    {
        int before = index - 1;
        while (before >= 0 && (text[before] == ' ' || text[before] == '\t'))
            before--;
        int after = index + 1;
        while (after < text.Length && (text[after] == ' ' || text[after] == '\t'))
            after++;
        return before < 0 || after >= text.Length || text[before] == ParagraphBreak || text[after] == ParagraphBreak;
    }
}
