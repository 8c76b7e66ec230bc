/*
 * Carries a document's id, type and logical path, plus an optional earlier path.
 */
namespace Pro.Entity.Persistence;


public sealed record AuthoritativeDocumentRelocation(
    Guid Id,
    DocumentType DocumentType,
    string LogicalPath,
    bool MovedHere = false,
    string? PreviousLogicalPath = null);
