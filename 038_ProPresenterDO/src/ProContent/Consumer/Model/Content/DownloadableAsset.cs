using System;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Content
{
    /// <summary>
    /// An asset that can be downloaded in one of its formats.
    /// </summary>
    public class DownloadableAsset : Asset
    {
        [JsonPropertyName("formats")]
        public Format[] Formats { get; init; } = Array.Empty<Format>();
    }
}
