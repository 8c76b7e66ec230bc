/*
 * Shapes of the sample-content catalogue parsed from JSON: library and media-bin lists of items
 * that are either groups holding children or downloadable content with a size and resource key.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace ProPresenter.DO.Media.Sample
{
    public class SampleContents
    {
        public SampleData[] LibraryData { get; set; }
        public SampleData[] MediaData { get; set; }
    }

    public class SampleData
    {
        /// <summary>
        /// Read and written as the enum member's name rather than its number.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public SampleType Type { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string InfoUrl { get; set; }
        public long DownloadSize { get; set; }
        public string ResourceKey { get; set; }
        public SampleData[] Children { get; set; }
    }
}
