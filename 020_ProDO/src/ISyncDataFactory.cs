/*
 * Factory contract for objects that keep protobuf data in step with files on disk. One method
 * returns a single synced message for a given directory and filename, with update and clear
 * callbacks. The other tracks the files with a given extension in a directory through per-file
 * load, delete, rename and update callbacks.
 */
using Google.Protobuf;

using Pro.Serialization.DataManagement;

namespace Pro.DO
{
  public interface ISyncDataFactory
  {
    /// <summary>
    /// T must be a protobuf message with a parameterless constructor. validateParse is optional and
    /// defaults to null.
    /// </summary>
    IProtoSyncedData<T> GetSyncedData<T>(string targetDirectory,
                                         string targetFilename,
                                         Action<T> dataUpdated,
                                         Action<DataClearSource> dataCleared,
                                         SyncedFileValidateParseDelegate<ProtoSyncedData<T>, T>? validateParse = null)
                                                            where T : IMessage<T>, new();

    /// <summary>
    /// K is the protobuf message type and must be a class with a parameterless constructor, while T
    /// is any reference type. The five file callbacks are required; validateParse and prefixFile
    /// are optional.
    /// </summary>
    ProtoSyncedFileData<K, T> GetSyncedFileData<K, T>(string targetExtension, 
                                                    string targetDirectory,
                                                    SyncedFileDeserializeDelegate<ProtoSyncedFileData<K, T>, K, T> deserializeFile,
                                                    SyncedFileLoadedDelegate<ProtoSyncedFileData<K, T>, T> fileLoaded,
                                                    SyncedFileDeletedDelegate<ProtoSyncedFileData<K, T>, T> fileDeleted,
                                                    SyncedFileRenamedDelegate<ProtoSyncedFileData<K, T>, T> fileRenamed,
                                                    SyncedFileUpdatedDelegate<ProtoSyncedFileData<K, T>, K, T> fileUpdated,
                                                    SyncedFileValidateParseDelegate<ProtoSyncedFileData<K, T>, K>? validateParse = null,
                                                    SyncedFilePrefixFileDelegate? prefixFile = null)
                                                            where K : class, IMessage<K>, new()
                                                            where T : class;
  }
}
