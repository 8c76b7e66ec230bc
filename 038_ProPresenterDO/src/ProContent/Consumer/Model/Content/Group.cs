using System;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Content
{
    /// <summary>
    /// A page of collections (a root group, or a search result).
    /// </summary>
    public class Group
    {
        [JsonPropertyName("id")]
        public string Id { get; init; } = string.Empty;

        [JsonPropertyName("display_name")]
        public string DisplayName { get; init; } = string.Empty;

        [JsonPropertyName("icon")]
        public string Icon { get; init; } = string.Empty;

        [JsonPropertyName("collections")]
        public Collection[] Collections { get; init; } = Array.Empty<Collection>();
    }
}
