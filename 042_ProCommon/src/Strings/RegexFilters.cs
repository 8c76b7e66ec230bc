using System.Text.RegularExpressions;

namespace Pro.Common.Strings;

public static class RegexFilters
{
    /// <summary>A run of digits.</summary>
    public static readonly Regex HasNumbers = new(@"\d+", RegexOptions.Compiled);

    /// <summary>Text made only of letters.</summary>
    public static readonly Regex CharactersOnly = new(@"^\p{L}+$", RegexOptions.Compiled);
}
