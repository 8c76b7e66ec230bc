namespace Pro.CoreApplication.Document.Interaction;

/// <summary>A document's data became available in the active workspace.</summary>
public sealed record DocumentAvailable(Guid DocumentId, byte[] Data, string RelativeFilePath, DocumentType DocumentType);
