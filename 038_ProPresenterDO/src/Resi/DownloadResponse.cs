/*
 * JSON body whose "uploaders" array is bound to Uploaders.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.Resi;

public record DownloadResponse(
        [property: JsonPropertyName("uploaders")]
        Uploader[] Uploaders
);
