namespace Pro.CoreApplication.Document.Interaction;

/// <summary>A document moved; PreviousRelativeFilePath is null when Core did not send it.</summary>
public sealed record DocumentRelocate(Guid DocumentId, string NewRelativeFilePath, DocumentType DocumentType, bool Remote, string? PreviousRelativeFilePath);
