namespace Pro.CoreApplication.Document;

/// <summary>Core's acknowledgement of one patch operation.</summary>
public sealed record DocumentPatchAcknowledgement(
	Guid OperationId,
	ulong AcceptedGeneration,
	byte[] DurableVersionVector,
	DocumentMutationOutcome Outcome);
