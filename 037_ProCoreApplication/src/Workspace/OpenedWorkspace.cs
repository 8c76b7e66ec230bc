namespace Pro.CoreApplication.Workspace;

/// <summary>A local workspace Core opened, with the root path it bound.</summary>
public sealed record OpenedWorkspace(Guid LocalId, string RootPath);
