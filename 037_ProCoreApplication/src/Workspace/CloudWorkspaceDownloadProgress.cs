namespace Pro.CoreApplication.Workspace;

/// <summary>One progress point of a cloud workspace download.</summary>
public sealed record CloudWorkspaceDownloadProgress(
	Guid OperationId,
	Guid CloudId,
	CloudWorkspaceDownloadPhase Phase,
	ulong CompletedFiles,
	ulong TotalFiles)
{
	/// <summary>Whether CompletedFiles/TotalFiles form a determinate bar: the file count is known.</summary>
	public bool IsDeterminate => TotalFiles > 0;

	/// <summary>CompletedFiles / TotalFiles clamped to 0..1; 0 when there is nothing to complete.</summary>
	public double Fraction => TotalFiles > 0 ? Math.Clamp((double)CompletedFiles / TotalFiles, 0.0, 1.0) : 0;
}
