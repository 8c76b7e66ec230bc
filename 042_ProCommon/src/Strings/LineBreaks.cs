namespace Pro.Common.Strings;

public static class LineBreaks
{
    public static readonly string NewLine = Environment.NewLine;

    /// <summary>Every line break sequence, longest first, for splitting text into lines.</summary>
    public static readonly string[] All = ["\r\n", "\n", "\r"];

    /// <summary>The text with every line break replaced by <paramref name="replacement"/>.</summary>
    public static string Replace(string text, string replacement) => string.Join(replacement, text.Split(All, StringSplitOptions.None));
}
