namespace Pro.CoreApplication.Workspace;

/// <summary>The blank workspace Core created in place of a migrated one.</summary>
public sealed record StartedFresh(Guid LocalId, string RootPath, StartFreshDiscard Discard);
