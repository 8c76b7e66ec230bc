/*
 * Holds the response to a file upload, with a required array of file entries.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Files.File;

public class FileUploadResponse
{
    [JsonRequired]
    [JsonPropertyName("data")]
    public required FileData[] Data { get; init; } = [];
}
