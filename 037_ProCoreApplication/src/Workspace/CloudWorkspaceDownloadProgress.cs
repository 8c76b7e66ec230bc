namespace Pro.CoreApplication.Workspace;

/// <summary>One progress point of a cloud workspace download.</summary>
public sealed record CloudWorkspaceDownloadProgress(
	Guid OperationId,
	Guid CloudId,
	CloudWorkspaceDownloadPhase Phase,
	ulong CompletedFiles,
	ulong TotalFiles);
