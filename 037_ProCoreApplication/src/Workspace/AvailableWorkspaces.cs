/*
 * The workspace lists the core can report, each exposing a Workspaces list. A successful report
 * holds the converted workspaces, while the error and signed-out forms always give an empty list.
 */
using System.Collections.Immutable;
using Pro.CoreApplication.Workspace.CoreInteraction;
using static Pro.SerializationInterop.RVProtoData.Service.Workspace.Notification.Types.Workspaces.Types;

namespace Pro.CoreApplication.Workspace;

public record AvailableWorkspacesError : IAvailableWorkspaces
{
    public static AvailableWorkspacesError FromProto(Error proto) => new();

    public IReadOnlyList<RemoteWorkspace> Workspaces => [];
}

public record AvailableWorkspaces(IReadOnlyList<RemoteWorkspace> Workspaces) : IAvailableWorkspaces
{
    /// <summary>
    /// Each proto workspace is converted in order and copied into a new list, so the result keeps
    /// the proto's order and is separate from the proto's collection.
    /// </summary>
    public static AvailableWorkspaces FromProto(WorkspaceList proto) =>
        new(proto.Workspaces
            .Select(RemoteWorkspace.FromProto)
            .ToList());
}

/// <summary>
/// Not signed in, so no workspaces are listed; like the error, it keeps nothing of the payload.
/// </summary>
public record AvailableWorkspacesUnauthenticated : IAvailableWorkspaces
{
    public static AvailableWorkspacesUnauthenticated FromProto(Unauthenticated proto) => new();

    public IReadOnlyList<RemoteWorkspace> Workspaces => [];
}
