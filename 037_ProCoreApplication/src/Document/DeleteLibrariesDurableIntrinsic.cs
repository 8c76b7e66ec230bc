namespace Pro.CoreApplication.Document;

/// <summary>An intrinsic document Core made durable for a library deletion.</summary>
public sealed record DeleteLibrariesDurableIntrinsic(Guid DocumentId, IntrinsicDocumentType DocumentType, byte[] DurableVersionVector);
