namespace Pro.CoreApplication.Document.CollectionDocument;

/// <summary>
/// A collection document whose bytes are already loaded in Data.
/// </summary>
public abstract record ReadyCollectionDocument<TSelector>(string Path, Guid Id, byte[] Data) : IReadyDocument
    where TSelector : IDocumentCollectionSelector;
