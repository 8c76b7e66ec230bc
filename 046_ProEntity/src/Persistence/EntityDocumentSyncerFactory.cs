/*
 * Builds EntityDocumentSyncer instances for the three creation hooks of
 * EntityDocumentSyncerFactoryBase: binding to a Core document by id, binding to an intrinsic
 * document by kind, and creating a new document from a model. Each call passes the registry and
 * snapshot provider captured at construction. It reads the collaboration peer id from its provider
 * at the moment of the call.
 */
using Pro.Common.Logging;
using Pro.Entity.Factory;

namespace Pro.Entity.Persistence;

public class EntityDocumentSyncerFactory(
    ILogger logger,
    IDocumentFactory factory,
    IEntityDocumentRegistry documentRegistry,
    ICollaborationPeerIdProvider peerIdProvider,
    IEntityFileLockFactory fileLockFactory,
    IAuthoritativeDocumentSnapshotProvider snapshotProvider)
    : EntityDocumentSyncerFactoryBase(factory)
{
    protected override IEntityDocumentSyncer<TDoc> CreateSyncerFromCrdt<TDoc>(
        IDocFactory<TDoc> documentFactory,
        Guid documentId,
        Action<TDoc, bool> initializeSync) =>
        new EntityDocumentSyncer<TDoc>(
            documentId,
            initializeSync,
            documentFactory,
            documentRegistry,
            peerIdProvider.CollaborationPeerId,
            snapshotProvider);

    protected override IEntityDocumentSyncer<TDoc> CreateIntrinsicSyncerFromCrdt<TDoc>(
        IDocFactory<TDoc> documentFactory,
        string intrinsicKind,
        Action<TDoc, bool> initializeSync) =>
        new EntityDocumentSyncer<TDoc>(
            intrinsicKind,
            initializeSync,
            documentFactory,
            documentRegistry,
            peerIdProvider.CollaborationPeerId,
            snapshotProvider);

    /// <summary>
    /// listInLibrary goes straight to the local-creation constructor, the only one of the three
    /// that takes it.
    /// </summary>
    protected override IEntityDocumentSyncer<TDoc> CreateSyncerFromModel<TDoc>(
        IDocFactory<TDoc> documentFactory,
        DocumentType documentType,
        string logicalDirectory,
        string baseFileName, Guid documentId,
        Action<TDoc> initializeSync,
        bool listInLibrary) =>
        new EntityDocumentSyncer<TDoc>(
            documentType,
            logicalDirectory,
            baseFileName,
            documentId,
            initializeSync,
            documentFactory,
            documentRegistry,
            peerIdProvider.CollaborationPeerId,
            snapshotProvider,
            listInLibrary);
}
