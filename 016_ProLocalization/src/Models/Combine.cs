/*
 * JSON shape of the combined date-and-time patterns, one optional string per length.
 */
namespace Pro.Localization.Models
{
    public class Combine
    {
        public string? @short { get; set; }
        public string? medium { get; set; }
        public string? @long { get; set; }
        public string? full { get; set; }
    }
}
