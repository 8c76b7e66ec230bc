/*
 * Builds an EntityDocumentSyncer for each of the three creation hooks that the base class
 * declares: from CRDT, from legacy, and from a model. Each override forwards its arguments
 * unchanged to the matching syncer constructor. It adds the file system, logger, document registry
 * and lock factory that this factory holds, so every syncer it creates shares one registry and one
 * set of per-file-id locks. The collaboration peer id is read from the provider on every call, not
 * once at construction, so each new document gets whatever id is current at that moment.
 */
using System.IO.Abstractions;
using Pro.Common.Logging;
using Pro.Entity.Factory;

namespace Pro.Entity.Persistence
{
    public class EntityDocumentSyncerFactory : EntityDocumentSyncerFactoryBase
    {
        private readonly IFileSystem _fileSystem;
        private readonly ILogger _logger;
        private readonly IEntityDocumentRegistry _documentRegistry;
        private readonly ICollaborationPeerIdProvider _peerIdProvider;
        private readonly IEntityFileLockFactory _fileLockFactory;

        public EntityDocumentSyncerFactory(
            IFileSystem fileSystem,
            ILogger logger,
            IDocumentFactory factory,
            IEntityDocumentRegistry documentRegistry,
            ICollaborationPeerIdProvider peerIdProvider,
            IEntityFileLockFactory fileLockFactory) : base(factory)
        {
            _fileSystem = fileSystem;
            _logger = logger;
            _documentRegistry = documentRegistry;
            _peerIdProvider = peerIdProvider;
            _fileLockFactory = fileLockFactory;
        }

        /// <summary>
        /// In the CRDT path, an existing "{baseFileName}-*.proCloud" match is loaded and
        /// initializeSync gets false. With no match, loadDefaults runs, initializeSync gets true
        /// and an initial snapshot is written. The syncer is then registered under the base file
        /// name.
        /// </summary>
        protected override IEntityDocumentSyncer<TDoc> CreateSyncerFromCrdt<TDoc>(
            IDocFactory<TDoc> documentFactory,
            string containingFolder,
            string baseFileName,
            string legacyExtension,
            Action<TDoc, bool> initializeSync,
            Func<byte[]> serializeLegacyDocument,
            Action loadDefaults)
        {
            return new EntityDocumentSyncer<TDoc>(
                containingFolder,
                baseFileName,
                legacyExtension,
                initializeSync,
                serializeLegacyDocument,
                loadDefaults,
                documentFactory, _fileSystem, _logger, _documentRegistry, _peerIdProvider.CollaborationPeerId, _fileLockFactory);
        }

        /// <summary>
        /// In the legacy path, loadDefaults runs only when the legacy file is missing or fails to
        /// read or deserialize. The id it yields is reused for the document. A matching CRDT file
        /// is never loaded here; a fresh instance is always created and snapshotted.
        /// </summary>
        protected override IEntityDocumentSyncer<TDoc> CreateSyncerFromLegacy<TDoc>(
            IDocFactory<TDoc> documentFactory,
            string containingFolder,
            string baseFileName,
            string legacyExtension,
            Action<TDoc> initializeSync,
            Func<byte[]> serializeLegacyDocument,
            Func<byte[], Guid?> deserializeLegacyDocument,
            Action loadDefaults)
        {
            return new EntityDocumentSyncer<TDoc>(
                containingFolder,
                baseFileName,
                legacyExtension,
                initializeSync,
                serializeLegacyDocument,
                deserializeLegacyDocument,
                loadDefaults,
                documentFactory, _fileSystem, _logger, _documentRegistry, _peerIdProvider.CollaborationPeerId, _fileLockFactory);
        }

        /// <summary>
        /// Creates a fresh <see cref="EntityDocumentSyncer{TDocument}"/> whose
        /// identity is the supplied <paramref name="documentId"/> and which is
        /// registered under <paramref name="relativeDirectoryPath"/>. Bypasses
        /// the filename probing of the other constructors entirely.
        /// </summary>
        protected override IEntityDocumentSyncer<TDoc> CreateSyncerFromModel<TDoc>(
            IDocFactory<TDoc> documentFactory,
            string containingFolder,
            string baseFileName,
            string legacyExtension,
            Guid documentId,
            Action<TDoc> initializeSync,
            Func<byte[]> serializeLegacyDocument,
            string relativeDirectoryPath,
            DocumentType documentType)
        {
            // This constructor writes both files at once and adds the document to the registry
            // through Add, keyed by the relative path, instead of through Register.
            return new EntityDocumentSyncer<TDoc>(
                containingFolder,
                baseFileName,
                legacyExtension,
                documentId,
                initializeSync,
                serializeLegacyDocument,
                relativeDirectoryPath,
                documentType,
                documentFactory,
                _fileSystem,
                _logger,
                _documentRegistry,
                _peerIdProvider.CollaborationPeerId,
                _fileLockFactory);
        }
    }
}
