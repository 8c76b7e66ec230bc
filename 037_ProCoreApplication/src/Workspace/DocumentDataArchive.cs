namespace Pro.CoreApplication.Workspace;

/// <summary>The archived document database.</summary>
public sealed record DocumentDataArchive(string DatabasePath);
