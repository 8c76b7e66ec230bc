namespace Pro.Entity.Persistence;

/// <summary>
/// Creates syncers in three ways: from a legacy file (converted to CRDT once), from an existing
/// CRDT file, or from an in-memory model. Only the legacy path gets a deserializer, and its result
/// can carry the document id. Only the model path takes an explicit ID and registers the document
/// right away. The CRDT path's initializeSync takes a flag that chooses between starting a fresh
/// CRDT and skipping syncing of edits, as done for imports. All three take serializeLegacyDocument,
/// so the legacy form can still be produced.
/// </summary>
public interface IEntityDocSyncerFactory<out T> where T : IEntityDocument
{
    /// <summary>
    /// Binds a syncer to a document Core holds, by its id. The bool of initializeSync tells
    /// whether the document starts from the model (true) or from Core's state (false).
    /// </summary>
    public IEntityDocumentSyncer<T> CreateSyncerFromCrdt(Guid documentId, Action<T, bool> initializeSync);

    /// <summary>
    /// Binds a syncer to one of Core's intrinsic singletons (its kind name, e.g. "Calendar").
    /// </summary>
    public IEntityDocumentSyncer<T> CreateIntrinsicSyncerFromCrdt(string intrinsicKind, Action<T, bool> initializeSync);

    /// <summary>
    /// Creates a new document from a model under logicalDirectory/baseFileName; Core must take it.
    /// </summary>
    public IEntityDocumentSyncer<T> CreateSyncerFromModel(
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName,
        Guid documentId,
        Action<T> initializeSync,
        bool listInLibrary);

#if LEGACY_ENTITY_GENERATION // the file-based generation (EntityDocumentSyncer.2.cs, EntityDocumentSyncerFactoryBase.2.cs)
    /// <summary>
    /// Provides a factory method to create a document syncer from a legacy document type.
    /// </summary>
    /// <param name="containingFolder">The containing folder of the document</param>
    /// <param name="baseFileName">the base file name without the extension</param>
    /// <param name="legacyExtension">The extension of the document (with dot)</param>
    /// <param name="initializeSync">An action to initialize the document (so it is sync-able)</param>
    /// <param name="serializeLegacyDocument">a method for getting the byte arrays for the legacy document</param>
    /// <param name="deserializeLegacyDocument">a function to update the document, to export to crdt once</param>
    /// <param name="loadDefaults">A method to load the default values into the document </param>
    public IEntityDocumentSyncer<T> CreateSyncerFromLegacy(
        string containingFolder,
        string baseFileName,
        string legacyExtension,
        Action<T> initializeSync,
        Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument,
        Action loadDefaults);
    
    /// <summary>
    /// Provides a factory method to create a document syncer from a crdt document.
    /// </summary>
    /// <param name="containingFolder">The containing folder of the document</param>
    /// <param name="baseFileName">the base file name without the extension</param>
    /// <param name="legacyExtension">The extension of the document (with dot)</param>
    /// <param name="initializeSync">An action to initialize the document (so it is sync-able), choosing to initialize it to a new crdt or to ignore the edits in the sync process entirely (used for imports)</param>
    /// <param name="serializeLegacyDocument">a method for getting the byte arrays for the legacy document</param>
    /// <param name="loadDefaults">A method to load the default values into the document and write them to disk </param>    
    public IEntityDocumentSyncer<T> CreateSyncerFromCrdt(
        string containingFolder,
        string baseFileName,
        string legacyExtension,
        Action<T,bool> initializeSync,
        Func<byte[]> serializeLegacyDocument,
        Action loadDefaults);
    
    /// <summary>
    /// Provides a factory method to create a document syncer from a model, such as init from core.
    /// </summary>
    /// <param name="containingFolder">The containing folder of the document</param>
    /// <param name="baseFileName">the base file name without the extension</param>
    /// <param name="legacyExtension">The extension of the document (with dot)</param>
    /// <param name="ID">The id of the document / model</param>
    /// <param name="initializeSync">An action to initialize the document (so it is sync-able)</param>
    /// <param name="serializeLegacyDocument">a method for getting the byte arrays for the legacy document</param>
    /// <param name="relativeDirectoryPath">The directory path that the model will be written to, also used with the fileName to register the document in the registry</param>
    /// <param name="documentType">The document type (used when registring)</param>
    public IEntityDocumentSyncer<T> CreateSyncerFromModel(
        string containingFolder,
        string baseFileName,
        string legacyExtension,
        Guid ID,
        Action<T> initializeSync,
        Func<byte[]> serializeLegacyDocument,
        string relativeDirectoryPath,
        DocumentType documentType);
#endif
}
