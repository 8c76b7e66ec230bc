/*
 * Creates EntityDocumentSyncer instances for the three creation paths declared by the base
 * factory. It passes its own file system, debouncer factory, logger and document registry to every
 * syncer, so all of them report through the same registry. The three paths differ only in which
 * callbacks or id they pass, and that choice selects the constructor overload.
 */
using Pro.Common.Logging;
using Pro.Common.Utility;
using Pro.Entity.Factory;
using Pro.Entity.Interface;
using System.IO.Abstractions;

namespace Pro.Entity.Persistance;

public class EntityDocumentSyncerFactory(IFileSystem fileSystem, IDebouncerFactory debouncerFactory, ILogger logger, IDocumentFactory factory, IEntityDocumentRegistry documentRegistry) : EntityDocumentSyncerFactoryBase(factory)
{
    /// <summary>
    /// For the synced-file path, loadDefaults is passed, but there is no legacy deserializer and no
    /// explicit id.
    /// </summary>
    protected override IEntityDocumentSyncer<TDoc> CreateSyncerFromCrdt<TDoc>(IDocFactory<TDoc> documentFactory, string containingFolder, string baseFileName,
        string legacyExtension, Action<TDoc> initializeSync, Func<byte[]> serializeLegacyDocument, Action loadDefaults)
    {
        return new EntityDocumentSyncer<TDoc>(containingFolder, baseFileName, legacyExtension, initializeSync, serializeLegacyDocument,
            loadDefaults, documentFactory, fileSystem, debouncerFactory, logger, documentRegistry); ;
    }

    /// <summary>
    /// The legacy path adds deserializeLegacyDocument, which turns legacy bytes into an optional
    /// Guid, ahead of loadDefaults.
    /// </summary>
    protected override IEntityDocumentSyncer<TDoc> CreateSyncerFromLegacy<TDoc>(
        IDocFactory<TDoc> documentFactory, string containingFolder, string baseFileName, string legacyExtension,
        Action<TDoc> initializeSync, Func<byte[]> serializeLegacyDocument, Func<byte[], Guid?> deserializeLegacyDocument,
        Action loadDefaults)
    {
        return new EntityDocumentSyncer<TDoc>(containingFolder, baseFileName, legacyExtension, initializeSync,
            serializeLegacyDocument, deserializeLegacyDocument, loadDefaults, documentFactory, fileSystem, debouncerFactory, logger, documentRegistry);
    }

    /// <summary>
    /// The model path passes a known documentId and omits both loadDefaults and the legacy
    /// deserializer.
    /// </summary>
    protected override IEntityDocumentSyncer<TDoc> CreateSyncerFromModel<TDoc>(IDocFactory<TDoc> documentFactory,
        string containingFolder, string baseFileName, string legacyExtension,
        Guid documentId, Action<TDoc> initializeSync, Func<byte[]> serializeLegacyDocument)
    {
        return new EntityDocumentSyncer<TDoc>(containingFolder, baseFileName, legacyExtension, documentId, initializeSync,
            serializeLegacyDocument, documentFactory, fileSystem, debouncerFactory, logger, documentRegistry);
    }
}
