using System.Collections.Immutable;

namespace Pro.CoreApplication.Workspace;

/// <summary>
/// Immutable picker projection of the registry.
/// </summary>
public sealed record WorkspaceRegistrySnapshot(
    IReadOnlyList<WorkspaceRegistryEntry> Workspaces,
    Guid? ActiveLocalId,
    bool NeedsImport,
    long Sequence);
