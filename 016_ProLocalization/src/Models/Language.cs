/*
 * JSON shape of one language: its key, default date, time and combine patterns, and region
 * overrides.
 */
using System.Collections.Generic;

namespace Pro.Localization.Models
{
    public class Language
    {
        public string? key { get; set; }
        public Date? date { get; set; }
        public Time? time { get; set; }
        public Combine? combine { get; set; }
        public List<Region>? regions { get; set; }
    }
}
