/*
 * Extends the sync data factory with one method that builds synced presentation file data for a
 * target extension and directory. It wires in a metadata cache and callbacks for deserializing,
 * loading, deleting, renaming and updating presentation files.
 */
using ProPresenter.DO.Librarian;
using ProPresenter.DO.Presentation;

using Pro.DO;
using Pro.Serialization.DataManagement;

namespace ProPresenter.DO;

public interface IPresentationCapableSyncDataFactory : ISyncDataFactory
{
    /// <summary>
    /// Only validateParse and prefixFile default to null, so callers may omit them. Every other
    /// delegate and argument must be passed explicitly.
    /// </summary>
    ISyncedPresentationFileData GetSyncedPresentationFileData(
        IPresentationMetadataCache metadataCache,
        string targetExtension,
        string targetDirectory,
        SyncedFileDeserializeDelegate<IPresentationLoadData, IPresentation> deserializeFile,
        SyncedFileLoadedDelegate<IPresentation> fileLoaded,
        SyncedFileDeletedDelegate<IPresentation> fileDeleted,
        SyncedFileRenamedDelegate<IPresentation> fileRenamed,
        SyncedFileUpdatedDelegate<IPresentationLoadData, IPresentation> fileUpdated,
        SyncedFileValidateParseDelegate<IPresentationLoadData> validateParse = null,
        SyncedFilePrefixFileDelegate prefixFile = null);
}
