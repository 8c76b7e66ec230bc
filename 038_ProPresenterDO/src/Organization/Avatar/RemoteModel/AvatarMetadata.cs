/*
 * JSON envelope of the avatar-URL response: a success/error result block plus a data block.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.Organization.Avatar.RemoteModel;

public sealed class AvatarMetadata
{
    [JsonPropertyName("result")]
    public AvatarMetadataResult? Result { get; init; }

    [JsonPropertyName("data")]
    public AvatarMetadataData? Data { get; init; }
}
