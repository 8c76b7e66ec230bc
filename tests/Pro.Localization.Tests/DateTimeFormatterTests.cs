/*
 * Tests that dates and times are formatted from patterns in a JSON file written beside the test
 * binary. The constructor writes that file and fixes the current culture before each test. Region
 * entries replace a language's patterns, a combine pattern joins date and time, and month and day
 * names follow the culture passed in.
 */
using System.Globalization;
using Pro.Localization;

namespace Pro.Localization.Tests;

public class DateTimeFormatterTests
{
    private static readonly CultureInfo English = new("en-US");

    public DateTimeFormatterTests()
    {
        // DateTimeFormatter reads locales/format_data.json beside the program once.
        Directory.CreateDirectory(Path.Combine(AppContext.BaseDirectory, "locales"));
        // English has medium and long date patterns, a long time pattern and a combine pattern;
        // the gb region replaces only the medium date.
        File.WriteAllText(Path.Combine(AppContext.BaseDirectory, "locales", "format_data.json"), """
            {"languages": [
              {"key": "en", "date": {"medium": "MMM d, y", "long": "MMMM d, y"}, "time": {"long": "HH:mm ZZZZZ"},
               "combine": {"medium": "{1} 'at' {0}"},
               "regions": [{"key": "gb", "date": {"medium": "d MMM y"}}]}
            ]}
            """);
        // The current culture is fixed so no result depends on the machine's own culture.
        CultureInfo.CurrentCulture = English;
    }

    [Fact]
    public void FormatsDateFromTheBundledPattern()
    {
        var time = new DateTime(2024, 3, 5, 14, 7, 0);
        Assert.Equal("Mar 5, 2024", DateTimeFormatter.FormatDateTime(time, English, FormatLength.Medium, FormatLength.None, false));
        // en-GB takes the gb region's "d MMM y", giving "5 Mar 2024" instead of English's "Mar 5,
        // 2024".
        Assert.Equal("5 Mar 2024", DateTimeFormatter.FormatDateTime(time, new CultureInfo("en-GB"), FormatLength.Medium, FormatLength.None, false));
    }

    [Fact]
    public void CombinesDateAndTimeAndDropsAmPmIn24HourMode()
    {
        var time = new DateTime(2024, 3, 5, 14, 7, 0);
        // The combine pattern puts {1}, the date, before {0}, the time: "Mar 5, 2024" + " at " +
        // "14:07".
        Assert.Equal("Mar 5, 2024 at 14:07", DateTimeFormatter.FormatDateTime(time, English, FormatLength.Medium, FormatLength.Short, true));
    }

    [Fact]
    public void WritesNamesInTheRequestedCulture()
    {
        var time = new DateTime(2024, 3, 5, 14, 7, 0);
        Assert.Equal("Dienstag, 5. März 2024", DateTimeFormatter.FormatDateTime(time, new CultureInfo("de-DE"), FormatLength.Full, FormatLength.None, false));
    }

    [Fact]
    public void WritesTheIsoOffsetField()
    {
        var time = new DateTime(2024, 3, 5, 14, 7, 0);
        // The expected text comes from .NET's "zzz", so it follows the local time zone of the
        // machine running the test.
        Assert.Equal(time.ToString("HH:mm zzz", English), DateTimeFormatter.FormatDateTime(time, English, FormatLength.None, FormatLength.Long, false));
    }
}
