/*
 * Maps one JSON rendition record; width and height read as 0 when absent, while frame rate and
 * interlacing stay null.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Content
{
    /// <summary>
    /// One downloadable rendition of an asset.
    /// </summary>
    public class Format
    {
        [JsonPropertyName("id")]
        public string Id { get; init; } = string.Empty;

        [JsonPropertyName("name")]
        public string Name { get; init; } = string.Empty;

        [JsonPropertyName("width")]
        public int Width { get; init; }

        [JsonPropertyName("height")]
        public int Height { get; init; }

        [JsonPropertyName("framerate")]
        public double? Framerate { get; init; }

        [JsonPropertyName("interlaced")]
        public bool? Interlaced { get; init; }

        /// <summary>
        /// File type and relative path are null when the reply omits them.
        /// </summary>
        [JsonPropertyName("file_type")]
        public string? FileType { get; init; }

        [JsonPropertyName("relative_path")]
        public string? RelativePath { get; init; }
    }
}
