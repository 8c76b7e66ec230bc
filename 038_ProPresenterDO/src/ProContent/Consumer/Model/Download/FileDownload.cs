/*
 * Maps one file entry of a download reply: where to fetch the file, its relative path, and the
 * asset it belongs to.
 */
using System;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Download
{
    /// <summary>
    /// One file to download for an asset format.
    /// </summary>
    public class FileDownload
    {
        [JsonPropertyName("display_name")]
        public string DisplayName { get; init; } = string.Empty;

        [JsonPropertyName("relative_path")]
        public string RelativePath { get; init; } = string.Empty;

        /// <summary>
        /// Declared non-null, yet a reply without download_url leaves it null; only the thumbnail
        /// is declared optional.
        /// </summary>
        [JsonPropertyName("download_url")]
        public Uri DownloadUrl { get; init; } = null!;

        [JsonPropertyName("thumbnail_url")]
        public Uri? ThumbnailUrl { get; init; }

        [JsonPropertyName("asset_type")]
        public AssetType AssetType { get; init; }

        [JsonPropertyName("asset_identifier")]
        public string AssetIdentifier { get; init; } = string.Empty;
    }
}
