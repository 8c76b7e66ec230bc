namespace Pro.CoreApplication.Document;

/// <summary>A library deletion proposal built against one workspace generation.</summary>
public sealed record DeleteLibrariesRequest(
	Guid OperationId,
	string WorkspacePath,
	ulong Generation,
	IReadOnlyList<string> LibraryPaths,
	IReadOnlyList<Guid> PresentationIds,
	IReadOnlyList<DeleteLibrariesIntrinsicPatch> IntrinsicPatches);
