using System;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Content
{
    /// <summary>
    /// A titled row of assets within a group; a downloadable collection also lists the formats it
    /// can be downloaded in as a whole.
    /// </summary>
    public class Collection
    {
        [JsonPropertyName("id")]
        public string Id { get; init; } = string.Empty;

        [JsonPropertyName("display_name")]
        public string DisplayName { get; init; } = string.Empty;

        [JsonPropertyName("description")]
        public string Description { get; init; } = string.Empty;

        [JsonPropertyName("is_downloadable")]
        public bool IsDownloadable { get; init; }

        [JsonPropertyName("formats")]
        public Format[] Formats { get; init; } = Array.Empty<Format>();

        [JsonPropertyName("external_url")]
        public Uri? ExternalUrl { get; init; }

        [JsonPropertyName("layout_type")]
        public CollectionLayoutType LayoutType { get; init; }

        [JsonPropertyName("assets")]
        public Asset[] Assets { get; init; } = Array.Empty<Asset>();
    }
}
