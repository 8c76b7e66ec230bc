namespace Pro.CoreApplication.Document.Interaction;

/// <summary>Core added a document to the active workspace.</summary>
public sealed record DocumentAdd(Guid DocumentId, string RelativeFilePath, DocumentType DocumentType);
