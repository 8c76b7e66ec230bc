/*
 * Data block of the avatar-URL response: the download URL, its expiry and when the avatar last
 * changed, all optional in the JSON.
 */
using System.Text.Json.Serialization;

namespace ProPresenter.DO.Organization.Avatar.RemoteModel;

public sealed class AvatarMetadataData
{
    [JsonPropertyName("url")]
    public string? Url { get; init; }

    [JsonPropertyName("expires_at")]
    public DateTimeOffset? ExpiresAt { get; init; }

    [JsonPropertyName("last_modified_at")]
    public DateTimeOffset? LastModifiedAt { get; init; }
}
