namespace Pro.CoreApplication.Document.Interaction;

/// <summary>A document moved; PreviousPath is null when Core did not send it.</summary>
public sealed record DocumentRelocate(Guid DocumentId, string Path, DocumentType DocumentType, bool Remote, string? PreviousPath);
