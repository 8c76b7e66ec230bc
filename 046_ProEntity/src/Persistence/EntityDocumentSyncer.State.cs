namespace Pro.Entity.Persistence;

/// <summary>
/// State of the syncer (EntityDocumentSyncer.cs holds its behaviour).
/// </summary>
public sealed partial class EntityDocumentSyncer<TDocument>
{
    /// <summary>
    /// Fixed for the lifetime of the syncer; a rename or move never changes it.
    /// </summary>
    private readonly Guid _fileId;
    private readonly IEntityDocumentRegistry _documentRegistry;
    private readonly IAuthoritativeDocumentSnapshotProvider _snapshotProvider;
    /// <summary>
    /// Null for intrinsic documents, which carry no collection document type.
    /// </summary>
    private readonly DocumentType? _documentType;
    private string _logicalDirectory;
    private string _baseFileName;
    private bool _disposed;

    public TDocument Document { get; }

    /// <summary>
    /// Like DisposeAsync, but only requests the document's disposal and returns at once.
    /// </summary>
    public void Dispose()
    {
        if (!_disposed)
        {
            _disposed = true;
            Document.ReleaseLinkedDisposables();
            _documentRegistry.Unregister(_fileId);
        }

        Document.ScheduleDispose();
    }
}
