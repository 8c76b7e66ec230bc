namespace Pro.CoreApplication.Document;

/// <summary>Core's acknowledgement of a library deletion.</summary>
public sealed record DeleteLibrariesAcknowledgement(
	Guid OperationId,
	ulong Generation,
	DeleteLibrariesOutcome Outcome,
	IReadOnlyList<Guid> RemovedPresentationIds,
	IReadOnlyList<DeleteLibrariesDurableIntrinsic> DurableIntrinsics);
