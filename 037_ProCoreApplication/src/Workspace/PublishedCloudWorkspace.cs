namespace Pro.CoreApplication.Workspace;

/// <summary>The cloud id the published workspace got.</summary>
public sealed record PublishedCloudWorkspace(Guid CloudId);
