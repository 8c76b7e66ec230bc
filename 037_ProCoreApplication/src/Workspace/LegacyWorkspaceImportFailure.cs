namespace Pro.CoreApplication.Workspace;

/// <summary>Why a legacy import failed; the path and phase are null when Core sent none.</summary>
public sealed record LegacyWorkspaceImportFailure(
	string Description,
	IReadOnlyList<LegacyWorkspaceImportDiagnostic> Diagnostics,
	string? StagedDiagnosticsPath,
	bool SourceUntouched,
	LegacyWorkspaceImportFailurePhase? Phase);
