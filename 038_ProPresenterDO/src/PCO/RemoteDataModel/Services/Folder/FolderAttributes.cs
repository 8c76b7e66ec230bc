/*
 * Holds a folder's JSON attributes, which is only the optional name.
 */
using System.Text.Json.Serialization;
using JetBrains.Annotations;

namespace ProPresenter.DO.PCO.RemoteDataModel.Services.Folder;

[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
public class FolderAttributes
{
    [JsonPropertyName("name")]
    public string? Name { get; init; }
}
