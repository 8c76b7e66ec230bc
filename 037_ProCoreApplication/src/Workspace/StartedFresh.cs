namespace Pro.CoreApplication.Workspace;

/// <summary>The blank workspace Core created in place of a migrated one.</summary>
public sealed record StartedFresh(Guid LocalId, string RootPath, StartFreshDiscard Discard)
{
	/// <summary>The blank workspace's name: the name of its folder.</summary>
	public string DisplayName => System.IO.Path.GetFileName(System.IO.Path.TrimEndingDirectorySeparator(RootPath));
}
