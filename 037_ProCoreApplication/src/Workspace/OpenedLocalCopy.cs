namespace Pro.CoreApplication.Workspace;

/// <summary>A local copy Core opened, with the findings of the copy.</summary>
public sealed record OpenedLocalCopy(string RootPath, IReadOnlyList<LegacyWorkspaceImportDiagnostic> Diagnostics);
