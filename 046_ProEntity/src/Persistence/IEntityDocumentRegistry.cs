using System.Diagnostics.CodeAnalysis;

namespace Pro.Entity.Persistence;

/// <summary>
/// Tracks documents by id. Add and Remove take a file path and a type. Register and Unregister take
/// only a save callback and an optional name.
/// </summary>
public interface IEntityDocumentRegistry
{
    bool TryGet(Guid id, [NotNullWhen(true)] out IEntityDocument? document);

    /// <summary>
    /// Adds a new document and publishes it to Core; onSettled runs once Core has stored it.
    /// </summary>
    void Add(Guid id, IEntityDocument document, string relativeFilePath, DocumentType documentType,
             Action onSettled, bool listInLibrary = false);

    /// <summary>
    /// Whether Core has not yet taken the document added under this id.
    /// </summary>
    bool IsAwaitingInitialPublication(Guid id);

    Task<InitialPublicationOutcome> WhenInitiallyPublishedAsync(Guid id);

    /// <summary>
    /// Removes the document and tells whether Core confirmed it; unlist also takes it out of its
    /// library.
    /// </summary>
    Task<bool> RemoveAsync(Guid id, DocumentType documentType, bool unlist = false);

    Task<DocumentRelocation> RelocateAsync(Guid id, DocumentType documentType, string relativeFilePath, bool relist = false);

    /// <summary>
    /// A free path for a document of the type, stepping aside from the reserved ones.
    /// </summary>
    Task<string> AvailablePathAsync(DocumentType documentType, string relativeFilePath, IEnumerable<string> reserved);

    void Register(Guid id, IEntityDocument document, Action onSettled, string documentName = "");

#if LEGACY_ENTITY_GENERATION // members of the file-based generation (EntityDocumentSyncer.2.cs)

    void Add(Guid id, IEntityDocument document, string relativeFilePath, DocumentType documentType,
             Action<ICanExportSnapshot> saveDocument);
    
    void Remove(Guid id);

    /// <summary>
    /// documentName defaults to an empty string when the caller omits it.
    /// </summary>
    void Register(Guid id, IEntityDocument document, Action<ICanExportSnapshot> saveDocument, string documentName = "");

#endif

    void Unregister(Guid id);

    /// <summary>
    /// Unregisters a document that Core removed; it sends nothing further.
    /// </summary>
    void Retire(Guid id);

    /// <summary>
    /// Settles a registered document with the patch Core applied and Core's durable version vector.
    /// </summary>
    Task SettleCoreMutationAsync(Guid id, byte[] patch, byte[] durableVersionVector);

#if LEGACY_ENTITY_GENERATION
    void MarkDocumentAsKnownToCore(Guid id);
#endif
    
    /// <summary>
    /// Clears every entry.
    /// </summary>
    void Reset();
}
