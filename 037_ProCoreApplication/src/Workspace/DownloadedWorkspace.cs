namespace Pro.CoreApplication.Workspace;

/// <summary>A cloud workspace downloaded to a local root.</summary>
public sealed record DownloadedWorkspace(RemoteWorkspace Workspace, Guid LocalId, string Path);
