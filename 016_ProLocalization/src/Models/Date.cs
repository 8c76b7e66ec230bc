/*
 * JSON shape of the date patterns, one optional string per length.
 */
namespace Pro.Localization.Models
{
    public class Date
    {
        public string? @short { get; set; }
        public string? medium { get; set; }
        public string? @long { get; set; }
        public string? full { get; set; }
    }
}
