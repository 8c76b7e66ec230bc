using System;
using System.Text.Json.Serialization;

namespace ProPresenter.DO.ProContent.Consumer.Model.Download
{
    /// <summary>
    /// The download data of an asset format: the files to download.
    /// </summary>
    public class DownloadAssets
    {
        [JsonPropertyName("assets")]
        public FileDownload[] Assets { get; init; } = Array.Empty<FileDownload>();
    }
}
