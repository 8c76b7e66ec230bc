/*
 * Holds one uploaded file entry; deserialization fails if its id or attributes are missing.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.PCO.RemoteDataModel.Files.File;

public class FileData
{
    [JsonRequired]
    [JsonPropertyName("attributes")]
    public required FileAttributes Attributes { get; init; }

    [JsonRequired]
    [JsonPropertyName("id")]
    public required string Id { get; init; }
}
