namespace ProPresenter.DO.Export.ProDisplay.Preflight;

using Pro.CoreApplication.ProDisplay;

/// <summary>
/// One result of the pre-flight check: how severe it is, what it is, the index of the planned item
/// it concerns, and an optional detail.
/// </summary>
public record PreflightFinding(PreflightSeverity Severity, PreflightCode Code, int ItemIndex, string? Detail);
