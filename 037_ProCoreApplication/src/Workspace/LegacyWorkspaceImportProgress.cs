namespace Pro.CoreApplication.Workspace;

/// <summary>One progress point of a legacy workspace import.</summary>
public sealed record LegacyWorkspaceImportProgress(
	Guid LocalId,
	LegacyWorkspaceImportPhase Phase,
	ulong CompletedUnits,
	ulong TotalUnits,
	ulong CompletedBytes,
	ulong TotalBytes)
{
	/// <summary>The share done, clamped to 0..1: by bytes when their total is known, else by units; 0 when neither is.</summary>
	public double OverallFraction => PhaseFraction;

	/// <summary>The share of the current phase done, clamped to 0..1: by bytes when their total is known, else by units; 0 when neither is.</summary>
	public double PhaseFraction => TotalBytes > 0
		? Math.Clamp((double)CompletedBytes / TotalBytes, 0.0, 1.0)
		: TotalUnits > 0 ? Math.Clamp((double)CompletedUnits / TotalUnits, 0.0, 1.0) : 0;

	/// <summary>Whether the phase reports a byte or unit total, so its fraction means something.</summary>
	public bool IsDeterminate => TotalBytes > 0 || TotalUnits > 0;
}
