namespace Pro.CoreApplication.Document;

/// <summary>Core's acknowledgement that a new document was published.</summary>
public sealed record ReadyDocumentPublicationAcknowledgement(
	Guid OperationId,
	Guid DocumentId,
	ulong AcceptedGeneration,
	byte[] DurableVersionVector,
	DocumentMutationOutcome Outcome);
