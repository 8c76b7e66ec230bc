namespace Pro.Common.Strings;

public static class StringExtensions
{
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
}
