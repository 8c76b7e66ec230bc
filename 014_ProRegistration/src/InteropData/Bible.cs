/*
 * Holds the descriptive metadata of one Bible text, which a purchased Bible carries as its
 * Metadata alongside its licensing data.
 */
namespace Pro.Registration.InteropData
{
    internal class Bible
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Language { get; set; }
        public string Publisher { get; internal set; }
        public string Copyright { get; set; }
        public string DisplayAbbreviation { get; set; }
        public string InternalAbbreviation { get; set; }
        public string Version { get; set; }
    }
}
