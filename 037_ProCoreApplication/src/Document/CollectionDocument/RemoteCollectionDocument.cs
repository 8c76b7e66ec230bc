namespace Pro.CoreApplication.Document.CollectionDocument;

/// <summary>
/// A collection document held remotely, known only by path and id.
/// </summary>
public abstract record RemoteCollectionDocument<TSelector>(string Path, Guid Id) : IDocument
    where TSelector : IDocumentCollectionSelector;
