namespace Pro.CoreApplication.Workspace;

/// <summary>
/// The cloud account behind the workspace was terminated; sync cannot resume.
/// </summary>
public record CloudTerminatedSync : ISyncStatus;

/// <summary>
/// The cloud refused the connection because the workspace is out of sync.
/// </summary>
public record ConnectionRefusedSync : ISyncStatus;

/// <summary>
/// Sync is blocked for a reason other than a required upgrade.
/// </summary>
public record BlockedSync : ISyncStatus;

/// <summary>
/// The workspace is being migrated to a newer schema; the target version is null when Core did not
/// name one.
/// </summary>
public record MigratingSync(double Percent, string? TargetSchemaVersion) : ISyncStatus;
