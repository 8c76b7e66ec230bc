/*
 * JSON shape of one region override, keyed by region code, with the same pattern groups.
 */
namespace Pro.Localization.Models
{
    public class Region
    {
        public string? key { get; set; }
        public Date? date { get; set; }
        public Time? time { get; set; }
        public Combine? combine { get; set; }
    }
}
