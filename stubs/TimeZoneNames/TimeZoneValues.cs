// Stand-in for TimeZoneNames.TimeZoneValues: a zone's standard and daylight names.
namespace TimeZoneNames;

public class TimeZoneValues
{
    public string? Standard { get; set; }
    public string? Daylight { get; set; }
}
