namespace Pro.CoreApplication.Document.Interaction;

/// <summary>A document was removed from the active workspace.</summary>
public sealed record DocumentRemove(Guid DocumentId, DocumentType DocumentType);
