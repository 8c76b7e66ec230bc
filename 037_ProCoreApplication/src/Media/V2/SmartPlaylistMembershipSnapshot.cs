using Pro.SerializationInterop.RVProtoData.MediaManagement.v2;

namespace Pro.CoreApplication.Media.V2;

/// <summary>
/// The media files the media service found in a smart playlist's folder, stamped with the workspace
/// generation and registration revision it answers, so stale snapshots can be told apart.
/// </summary>
public sealed record SmartPlaylistMembershipSnapshot(
    Guid PlaylistId,
    string RootPath,
    SmartPlaylistRootState State,
    IReadOnlyList<string> MemberPaths,
    string WorkspacePath,
    ulong WorkspaceGeneration,
    ulong RegistrationRevision,
    ulong MembershipRevision)
{
    internal static SmartPlaylistMembershipSnapshot From(SmartPlaylistMembership membership) => new(
        Guid.Parse(membership.PlaylistId),
        membership.RootPath,
        (SmartPlaylistRootState)membership.State,
        membership.MemberPaths.ToArray(),
        membership.WorkspacePath,
        membership.WorkspaceGeneration,
        membership.RegistrationRevision,
        membership.MembershipRevision);
}
