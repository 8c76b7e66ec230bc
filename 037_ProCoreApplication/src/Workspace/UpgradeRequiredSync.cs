namespace Pro.CoreApplication.Workspace;

/// <summary>
/// Syncing is held until the app is upgraded to the schema version the cloud requires. Either
/// value is null when Core did not send it.
/// </summary>
public sealed record UpgradeRequiredSync(string? RequiredVersion, Guid? CloudId) : ISyncStatus;
