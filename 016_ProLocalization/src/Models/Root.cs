/*
 * Top-level JSON shape of the format data file; DateTimeFormatter reads only languages.
 */
using System.Collections.Generic;

namespace Pro.Localization.Models
{
    public class Root
    {
        public string? _WARNING_ { get; set; }
        public string? _CLDR_VERSION_ { get; set; }
        public List<Language>? languages { get; set; }
    }
}
