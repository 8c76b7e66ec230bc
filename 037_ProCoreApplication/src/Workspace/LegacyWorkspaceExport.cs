namespace Pro.CoreApplication.Workspace;

/// <summary>The result of a legacy workspace (or bundle) export.</summary>
public sealed record LegacyWorkspaceExport(
	string TargetPath,
	string ManifestPath,
	ulong DocumentCount,
	ulong MediaFileCount,
	ulong CompatibilityWarningCount,
	ulong ElapsedMillis);
