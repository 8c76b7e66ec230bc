namespace Pro.CoreApplication.Workspace;

/// <summary>One workspace of the registry picker.</summary>
public sealed record WorkspaceRegistryEntry(
	Guid LocalId,
	string RootPath,
	string DisplayName,
	Guid? CloudId,
	string SchemaVersion,
	bool IsAvailable,
	bool DeletedFromCloud);
