namespace Pro.CoreApplication.Workspace;

/// <summary>Where a migration recovery export was written and how many items it holds.</summary>
public sealed record MigrationRecoveryExport(string DirectoryPath, string ManifestPath, ulong ItemCount);
