/*
 * Builds the objects that keep data in sync with files on disk. There are three kinds: a single
 * protobuf document in a fixed file, a folder of protobuf files tied to in-memory items, and a
 * folder of presentation files. The factory holds only the message service and the error reporter
 * and passes them into the objects it creates. It keeps no other state, so every call returns a
 * new instance.
 */
using System;
using Google.Protobuf;
using Pro.Common.ErrorReporting;
using Pro.Common.MessageService;
using Pro.DO;
using Pro.Serialization.DataManagement;
using ProPresenter.DO.Librarian;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Presentation;
namespace ProPresenter.DO
{
    public class SyncDataFactory : IPresentationCapableSyncDataFactory, ISyncDataFactory
    {
        private readonly IMessageService _messageService;
        private readonly IErrorReporter _errorReporter;


        public SyncDataFactory(IMessageService messageService, IErrorReporter errorReporter)
        {
            _messageService = messageService;
            _errorReporter = errorReporter;
        }

        /// <summary>
        /// Single-document variant, which receives neither the error reporter nor the message
        /// service, only the location, the callbacks and the optional validator.
        /// </summary>
        public IProtoSyncedData<T> GetSyncedData<T>(string targetDirectory, string targetFilename, Action<T> dataUpdated, Action<DataClearSource> dataCleared, SyncedFileValidateParseDelegate<ProtoSyncedData<T>, T> validateParse = null) where T : IMessage<T>, new()
        {
            return new ProtoSyncedData<T>(targetDirectory, targetFilename, dataUpdated, dataCleared, validateParse);
        }

        /// <summary>
        /// K is the protobuf type read from each file and T is the in-memory item built from it.
        /// The error reporter is passed through, and omitted validate or prefix delegates arrive as
        /// null.
        /// </summary>
        public ProtoSyncedFileData<K, T> GetSyncedFileData<K, T>(string targetExtension, string targetDirectory, SyncedFileDeserializeDelegate<ProtoSyncedFileData<K, T>, K, T> deserializeFile, SyncedFileLoadedDelegate<ProtoSyncedFileData<K, T>, T> fileLoaded, SyncedFileDeletedDelegate<ProtoSyncedFileData<K, T>, T> fileDeleted, SyncedFileRenamedDelegate<ProtoSyncedFileData<K, T>, T> fileRenamed, SyncedFileUpdatedDelegate<ProtoSyncedFileData<K, T>, K, T> fileUpdated, SyncedFileValidateParseDelegate<ProtoSyncedFileData<K, T>, K> validateParse = null, SyncedFilePrefixFileDelegate prefixFile = null) where K : class, IMessage<K>, new() where T : class
        {
            return new ProtoSyncedFileData<K, T>(_errorReporter, targetExtension, targetDirectory, deserializeFile, fileLoaded, fileDeleted, fileRenamed, fileUpdated, validateParse, prefixFile);
        }

        /// <summary>
        /// Presentation variant, the only one given the message service, along with the metadata
        /// cache supplied by the caller.
        /// </summary>
        public ISyncedPresentationFileData GetSyncedPresentationFileData(IPresentationMetadataCache metadataCache, string targetExtension, string targetDirectory, SyncedFileDeserializeDelegate<IPresentationLoadData, IPresentation> deserializeFile, SyncedFileLoadedDelegate<IPresentation> fileLoaded, SyncedFileDeletedDelegate<IPresentation> fileDeleted, SyncedFileRenamedDelegate<IPresentation> fileRenamed, SyncedFileUpdatedDelegate<IPresentationLoadData, IPresentation> fileUpdated, SyncedFileValidateParseDelegate<IPresentationLoadData> validateParse = null, SyncedFilePrefixFileDelegate prefixFile = null)
        {
            return new SyncedPresentationFileData(_errorReporter, metadataCache, _messageService, targetExtension, targetDirectory, deserializeFile, fileLoaded, fileDeleted, fileRenamed, fileUpdated, validateParse, prefixFile);
        }
    }
}
