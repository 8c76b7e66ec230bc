// Stand-in for TimeZoneNames.TZNames: abbreviations are made from TimeZoneInfo's names.
using System.Globalization;

namespace TimeZoneNames;

public static class TZNames
{
    /// <summary>.NET names zones in the current UI language only, so that is the one language served.</summary>
    public static ICollection<string> GetLanguageCodes() => [CultureInfo.CurrentUICulture.Name];

    public static TimeZoneValues GetAbbreviationsForTimeZone(string timeZoneId, string languageCode)
    {
        var zone = TimeZoneInfo.FindSystemTimeZoneById(timeZoneId);
        return new TimeZoneValues { Standard = Abbreviate(zone.StandardName), Daylight = Abbreviate(zone.DaylightName) };
    }

    /// <summary>"Pacific Standard Time" gives "PST"; a name without spaces ("UTC", "GMT+03:00") is kept.</summary>
    private static string Abbreviate(string name) => name.Contains(' ')
        ? string.Concat(name.Split(' ', StringSplitOptions.RemoveEmptyEntries).Where(w => char.IsLetter(w[0])).Select(w => char.ToUpperInvariant(w[0])))
        : name;
}
