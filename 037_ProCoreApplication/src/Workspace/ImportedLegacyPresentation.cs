namespace Pro.CoreApplication.Workspace;

/// <summary>A legacy presentation imported into the workspace.</summary>
public sealed record ImportedLegacyPresentation(
	Guid DocumentId,
	string Path,
	ulong Generation,
	byte[] DurableVersionVector,
	ulong ImportedMediaCount,
	ulong UnresolvedMediaCount)
{
	/// <summary>The presentation this import overwrote, if any.</summary>
	public Guid? ReplacedDocumentId { get; init; }
}
