namespace Pro.CoreApplication.Document;

/// <summary>One presentation match; LogicalPath is "Library/Name".</summary>
public sealed record CorePresentationSearchMatch(Guid DocumentId, string LogicalPath, double Score);
