using System;
using Pro.Entity.Persistence;

namespace Pro.Entity.Extensions;

/// <summary>
/// Extension forms of the syncer factory methods; every argument is passed through unchanged, so
/// their meaning is set by IEntityDocSyncerFactory.
/// </summary>
public static class IEntityDocSyncerFactoryExtension
{
    public static IEntityDocumentSyncer<T> CreateFromCrdt<T>(this IEntityDocSyncerFactory<T> factory,
    Guid documentId, Action<T, bool> initializeSync)
    where T : IEntityDocument
    {
        return factory.CreateSyncerFromCrdt(documentId, initializeSync);
    }

    public static IEntityDocumentSyncer<T> CreateFromModel<T>(this IEntityDocSyncerFactory<T> factory,
    DocumentType documentType, string logicalDirectory, string baseFileName, Guid id,
    Action<T> initializeSync, bool listInLibrary = false)
    where T : IEntityDocument
    {
        return factory.CreateSyncerFromModel(documentType, logicalDirectory, baseFileName, id,
            initializeSync, listInLibrary);
    }

#if LEGACY_ENTITY_GENERATION // forms of the file-based generation of IEntityDocSyncerFactory
    public static IEntityDocumentSyncer<T> CreateFromLegacy<T>(this IEntityDocSyncerFactory<T> factory,
    string containingFolder, string baseFileName, string legacyExtension, 
    Action<T> initializeSync, Func<byte[]> serializeLegacyDocument,
    Func<byte[], Guid?> deserializeLegacyDocument, Action loadDefaults)
    where T : IEntityDocument
    {
        return factory.CreateSyncerFromLegacy(containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, deserializeLegacyDocument, loadDefaults);
    }

    /// <summary>
    /// Here initializeSync also takes a bool, unlike the legacy and model variants, and no legacy
    /// deserializer is supplied.
    /// </summary>
    public static IEntityDocumentSyncer<T> CreateFromCrdt<T>(this IEntityDocSyncerFactory<T> factory,
    string containingFolder, string baseFileName, string legacyExtension, 
    Action<T, bool> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults)
    where T : IEntityDocument
    {
        return factory.CreateSyncerFromCrdt(containingFolder, baseFileName, legacyExtension,
            initializeSync, serializeLegacyDocument, loadDefaults);
    }

    public static IEntityDocumentSyncer<T> CreateFromModel<T>(this IEntityDocSyncerFactory<T> factory,
    string containingFolder, string baseFileName, string legacyExtension,
    Guid id, Action<T> initializeSync, Func<byte[]> serializeLegacyDocument,
    string relativeDirectoryPath, DocumentType documentType)
    where T : IEntityDocument
    {
        return factory.CreateSyncerFromModel(containingFolder, baseFileName, legacyExtension,
            id, initializeSync, serializeLegacyDocument, relativeDirectoryPath, documentType);
    }
#endif
}
