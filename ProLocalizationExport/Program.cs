using System.Globalization;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using Pro.Localization.Translations;

namespace Pro.Localization.Export;

/// <summary>
/// Writes, into the folder given, the files the program reads beside itself:
/// resources/Localizations/&lt;language&gt;.lproj/Localizable.strings, one table per language class of
/// Pro.Localization.Translations (the keys it translates, with .NET format placeholders), and
/// locales/format_data.json, the date and time patterns of those languages from the runtime's culture data.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: ProLocalizationExport <output folder>");
            return -1;
        }
        Write(args[0]);
        return 0;
    }

    public static void Write(string outputFolder)
    {
        var languages = Languages().ToArray();
        foreach (var (culture, translation) in languages)
        {
            var folder = Path.Combine(outputFolder, "resources", "Localizations", culture.Name + ".lproj");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Localizable.strings"), StringsTable(translation), Encoding.UTF8);
        }

        Directory.CreateDirectory(Path.Combine(outputFolder, "locales"));
        File.WriteAllText(Path.Combine(outputFolder, "locales", "format_data.json"),
            JsonSerializer.Serialize(new { languages = languages.Select(l => l.Culture.TwoLetterISOLanguageName).Distinct().Select(FormatData) }));
    }

    /// <summary>
    /// Each language class with the culture its name gives ("Es_419…" is es-419) where ProPresenterTranslation
    /// selects that class for the culture.
    /// </summary>
    private static IEnumerable<(CultureInfo Culture, IProPresenterTranslation Translation)> Languages()
    {
        const string suffix = nameof(ProPresenterTranslation);
        foreach (var type in typeof(ProPresenterTranslation).Assembly.GetTypes())
        {
            if (type.IsAbstract || !typeof(IProPresenterTranslation).IsAssignableFrom(type) || !type.Name.EndsWith(suffix) ||
                type.Name.Length == suffix.Length)
            {
                continue;
            }
            CultureInfo culture;
            try
            {
                culture = new CultureInfo(type.Name[..^suffix.Length].Replace('_', '-'));
            }
            catch (CultureNotFoundException)
            {
                continue;
            }
            var translation = ProPresenterTranslation.SelectLanguage(culture);
            if (translation.GetType() == type)
            {
                yield return (culture, translation);
            }
        }
    }

    /// <summary>
    /// One "KEY" = "text"; line per Get_KEY member that the language translates (a member answering its own
    /// key passes it through and is left to the English table). Arguments come back as {0}, {1}...
    /// </summary>
    private static string StringsTable(IProPresenterTranslation translation)
    {
        var table = new StringBuilder();
        foreach (var member in typeof(IProPresenterTranslation).GetMethods().Where(m => m.Name.StartsWith("Get_")).OrderBy(m => m.Name, StringComparer.Ordinal))
        {
            var key = member.Name["Get_".Length..];
            var arguments = member.GetParameters().Select((_, i) => (object)new Placeholder(i)).ToArray();
            if (member.Invoke(translation, arguments) is not string text || text == key)
            {
                continue;
            }
            table.Append('"').Append(key).Append("\" = \"").Append(Escape(text)).AppendLine("\";");
        }
        return table.ToString();
    }

    private static string Escape(string text) => text
        .Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t");

    /// <summary>The argument a translation formats in: it writes itself back as its placeholder.</summary>
    private sealed class Placeholder(int index) : IFormattable
    {
        public string ToString(string? format, IFormatProvider? formatProvider) =>
            string.IsNullOrEmpty(format) ? ToString() : $"{{{index}:{format}}}";

        public override string ToString() => $"{{{index}}}";
    }

    /// <summary>
    /// A language's patterns and those of each of its regions. Medium and long dates are the long date without
    /// the weekday (medium with the month shortened), as the program shortens a long date elsewhere; long and
    /// full times add the zone; the date comes before the time.
    /// </summary>
    private static object FormatData(string language)
    {
        var regions = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
            .Where(c => c.TwoLetterISOLanguageName == language)
            .Select(c => (Culture: c, Region: new RegionInfo(c.Name).TwoLetterISORegionName))
            .DistinctBy(r => r.Region)
            .Select(r => Patterns(r.Region, r.Culture));
        return new Dictionary<string, object>(Patterns(language, new CultureInfo(language))) { ["regions"] = regions.ToArray() };
    }

    private static Dictionary<string, object> Patterns(string key, CultureInfo culture)
    {
        var format = culture.DateTimeFormat;
        var longDate = Regex.Replace(format.LongDatePattern, "d{3,}", "");
        longDate = Regex.Replace(longDate, @"^[\s,.]+|(?<=[^\s,.])[\s,.]+$", "").Replace("  ", " ");
        return new()
        {
            ["key"] = key,
            ["date"] = new Dictionary<string, string> { ["medium"] = longDate.Replace("MMMM", "MMM"), ["long"] = longDate },
            ["time"] = new Dictionary<string, string> { ["long"] = format.LongTimePattern + " z", ["full"] = format.LongTimePattern + " zzzz" },
            ["combine"] = new[] { "short", "medium", "long", "full" }.ToDictionary(length => length, _ => "{1} {0}"),
        };
    }
}
