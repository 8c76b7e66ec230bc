namespace Pro.CoreApplication.Workspace;

/// <summary>The result of a legacy workspace import.</summary>
public sealed record LegacyWorkspaceImport(
	string TargetPath,
	string ManifestPath,
	ulong DocumentStreamCount,
	ulong MediaFileCount,
	ulong ElapsedMillis,
	IReadOnlyList<LegacyWorkspaceImportDiagnostic> Diagnostics);
