using Pro.Entity.Persistence;

namespace ProPresenter.Data.Crdt;

/// <summary>
/// A document's placement as the index carries it — identity, kind, and logical path, the fields a reconcile compares
/// against the catalog row.
/// </summary>
public sealed record CoreIndexPlacement(Guid DocumentId, DocumentType DocumentType, string LogicalPath);
