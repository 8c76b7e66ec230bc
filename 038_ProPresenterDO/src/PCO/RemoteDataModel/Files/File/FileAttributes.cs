/*
 * Holds the JSON attributes of an uploaded file, which is only its name.
 */
using System.Text.Json.Serialization;
using JetBrains.Annotations;

namespace ProPresenter.DO.PCO.RemoteDataModel.Files.File;

[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
public class FileAttributes
{
    [JsonPropertyName("name")]
    public string? Name { get; init; }
}
