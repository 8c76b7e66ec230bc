namespace Pro.CoreApplication.Workspace;

/// <summary>One finding of a legacy import; Path is null when Core named no file.</summary>
public sealed record LegacyWorkspaceImportDiagnostic(
	LegacyWorkspaceImportDiagnosticSeverity Severity,
	LegacyWorkspaceImportDiagnosticKind Kind,
	string? Path,
	string Description);
