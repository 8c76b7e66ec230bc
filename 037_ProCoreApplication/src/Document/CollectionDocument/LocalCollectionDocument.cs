namespace Pro.CoreApplication.Document.CollectionDocument;

/// <summary>
/// A collection document on local disk, identified by path, id and file timestamp.
/// </summary>
public abstract class LocalCollectionDocument<TSelector>(string path, Guid id, DateTimeOffset fileTimestamp) : IDocument
    where TSelector : IDocumentCollectionSelector;
