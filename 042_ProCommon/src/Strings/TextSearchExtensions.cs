namespace Pro.Common.Strings;

/// <summary>Character searches in strings from a start index.</summary>
public static class TextSearchExtensions
{
    /// <summary>The first index at or after startIndex whose character matches, or -1.</summary>
    public static int FindIndex(this string text, Predicate<char> match, int startIndex)
    {
        for (int i = Math.Max(startIndex, 0); i < text.Length; i++)
        {
            if (match(text[i]))
                return i;
        }
        return -1;
    }

    /// <summary>The last index at or before startIndex whose character matches, or -1.</summary>
    public static int FindLastIndex(this string text, Predicate<char> match, int startIndex)
    {
        for (int i = Math.Min(startIndex, text.Length - 1); i >= 0; i--)
        {
            if (match(text[i]))
                return i;
        }
        return -1;
    }
}
