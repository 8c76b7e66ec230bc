/*
 * JSON shape of the sample content listing: library and media arrays of items, each a group with
 * children or downloadable content.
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
		/// Type is read from its enum name string.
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
