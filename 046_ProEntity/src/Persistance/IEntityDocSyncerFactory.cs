namespace Pro.Entity.Persistance;

/// <summary>
/// A factory that creates a <see cref="IEntityDocumentSyncer{T}"/>
/// </summary>
public interface IEntityDocSyncerFactory<out T> where T : IDocument

{
    /// <summary>
    /// Creates a new <see cref="IEntityDocumentSyncer{T}"/> out of a legacy format
    /// </summary>
    IEntityDocumentSyncer<T> CreateSyncerFromLegacy(string containingFolder, string baseFileName,
        string legacyExtension, Action<T> initializeSync, Func<byte[]> serializeLegacyDocument,
        Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults);

    /// <summary>
    /// Creates a syncer whose document is read from the synced snapshot file, with loadDefaults
    /// used when needed.
    /// </summary>
    IEntityDocumentSyncer<T> CreateSyncerFromCrdt(string containingFolder, string baseFileName,
        string legacyExtension, Action<T> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults);

    /// <summary>
    /// Creates a syncer for an existing model, naming its synced file with the given ID.
    /// </summary>
    IEntityDocumentSyncer<T> CreateSyncerFromModel(string containingFolder, string baseFileName,
        string legacyExtension, Guid ID, Action<T> initializeSync, Func<byte[]> serializeLegacyDocument);
}
