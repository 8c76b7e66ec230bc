using Pro.SerializationInterop.RVProtoData.Service.Workspace.Remote;

namespace Pro.CoreApplication.CoreInteraction;

/// <summary>
/// A Cloud workspace the launch can open, as Core lists it before the start.
/// </summary>
public sealed record LaunchCloudWorkspace(Guid CloudId, string Name, DateTimeOffset? Modified, ulong Size)
{
    /// <summary>
    /// Null for an entry without a valid id. Updated is Unix milliseconds; zero means never
    /// modified.
    /// </summary>
    public static LaunchCloudWorkspace? From(Metadata metadata)
        => Guid.TryParse(metadata.Uuid, out var cloudId)
            ? new LaunchCloudWorkspace(cloudId, metadata.Name, metadata.Updated == 0 ? null : DateTimeOffset.FromUnixTimeMilliseconds((long)metadata.Updated), metadata.Size)
            : null;
}
