namespace Pro.CoreApplication.Workspace;

/// <summary>One progress point of a legacy workspace import.</summary>
public sealed record LegacyWorkspaceImportProgress(
	Guid LocalId,
	LegacyWorkspaceImportPhase Phase,
	ulong CompletedUnits,
	ulong TotalUnits,
	ulong CompletedBytes,
	ulong TotalBytes);
