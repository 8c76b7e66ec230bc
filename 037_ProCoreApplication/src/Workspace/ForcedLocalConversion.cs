namespace Pro.CoreApplication.Workspace;

/// <summary>
/// A converted local workspace whose bytes were inlined because their native home
/// could not be kept after demotion.
/// </summary>
public sealed record ForcedLocalConversion(
    string WorkspaceName,
    ForcedLocalConversionReason Reason,
    bool MediaDemotionRefused = false);
