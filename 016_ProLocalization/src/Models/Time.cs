/*
 * JSON shape of the time patterns, one optional string per length.
 */
namespace Pro.Localization.Models
{
    public class Time
    {
        public string? @short { get; set; }
        public string? medium { get; set; }
        public string? @long { get; set; }
        public string? full { get; set; }
    }
}
