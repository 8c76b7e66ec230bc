namespace Pro.CoreApplication.Document;

/// <summary>A patch to one intrinsic document that a library deletion carries.</summary>
public sealed record DeleteLibrariesIntrinsicPatch(
	Guid DocumentId,
	IntrinsicDocumentType DocumentType,
	byte[] Patch,
	byte[] CausalBaseVersionVector);
