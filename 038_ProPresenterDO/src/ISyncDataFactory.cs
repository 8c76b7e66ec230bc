/*
 * Declares a factory for file-backed synced data: one method covers a single protobuf message in a
 * named file, the other a directory of files with a given extension, each wired to caller-supplied
 * callbacks.
 */
using System;
using Google.Protobuf;
using Pro.Serialization.DataManagement;

namespace ProPresenter.DO;

public interface ISyncDataFactory
{
	/// <summary>
	/// T must be a protobuf message with a parameterless constructor; validateParse may be left
	/// null.
	/// </summary>
	IProtoSyncedData<T> GetSyncedData<T>(string targetDirectory, string targetFilename, Action<T> dataUpdated, Action<DataClearSource> dataCleared, SyncedFileValidateParseDelegate<ProtoSyncedData<T>, T>? validateParse = default(SyncedFileValidateParseDelegate<ProtoSyncedData<T>, T>)) where T : IMessage<T>, new();
	/// <summary>
	/// K must be a protobuf message class; T need only be a reference type. validateParse and
	/// prefixFile may be omitted.
	/// </summary>
	ProtoSyncedFileData<K, T> GetSyncedFileData<K, T>(string targetExtension, string targetDirectory, SyncedFileDeserializeDelegate<ProtoSyncedFileData<K, T>, K, T> deserializeFile, SyncedFileLoadedDelegate<ProtoSyncedFileData<K, T>, T> fileLoaded, SyncedFileDeletedDelegate<ProtoSyncedFileData<K, T>, T> fileDeleted, SyncedFileRenamedDelegate<ProtoSyncedFileData<K, T>, T> fileRenamed, SyncedFileUpdatedDelegate<ProtoSyncedFileData<K, T>, K, T> fileUpdated, SyncedFileValidateParseDelegate<ProtoSyncedFileData<K, T>, K>? validateParse = default(SyncedFileValidateParseDelegate<ProtoSyncedFileData<K, T>, K>), SyncedFilePrefixFileDelegate? prefixFile = default(SyncedFilePrefixFileDelegate?)) where K : class, IMessage<K>, new() where T : class;
}
